/*
 * Holds one row of localized journal text with a string per language, read either by column
 * position or by language code. Text is trimmed once on construction, and an unknown position or
 * code yields an empty string rather than an error. Column order starts with French, unlike
 * CinematicRow.
 */
using UnityEngine;
using System.Collections.Generic;   // For dictionary support
using Google2u;


namespace Google2u
{
	/// <summary>
	/// Generated row class for the 'JournalJ' google sheet.
	/// </summary>
	/// <remarks>
	/// Generated from the columns :
	///    "fr","en","it","es","pl","pt"
	///    using 
	///    Script.Google2u.JournalJRow.cs.stg
	/// </remarks>
	[System.Serializable]
	public class JournalJRow : IGoogle2uRow
	{
		public string _fr;
		public string _en;
		public string _it;
		public string _es;
		public string _pl;
		public string _pt;

		/// <summary>
		/// Every language argument must be non-null, since Trim is called on each; the id argument
		/// is not kept.
		/// </summary>
		public JournalJRow(string __GOOGLEFU_ID, string __fr, string __en, string __it, string __es, string __pl, string __pt)
		{
			_fr = __fr.Trim();
			_en = __en.Trim();
			_it = __it.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
		}

		public int Length { get { return 6; } }
		public string this[int i] { get { return GetStringDataByIndex(i); } }

		/// <summary>
		/// Positions follow the declared column order: 0 is fr, 1 is en, through 5 for pt; e.g.
		/// index 6 or -1 matches no case and returns an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string r = string.Empty;
			switch (index)
			{
				case 0: r = _fr.ToString(); break;
				case 1: r = _en.ToString(); break;
				case 2: r = _it.ToString(); break;
				case 3: r = _es.ToString(); break;
				case 4: r = _pl.ToString(); break;
				case 5: r = _pt.ToString(); break;
			}
			return r;
		}

		/// <summary>
		/// Codes must match exactly, lower case and two letters.
		/// </summary>
		public string GetStringData(string colID)
		{
			string r = string.Empty;
			switch (colID)
			{
				case "fr": r = _fr.ToString(); break;
				case "en": r = _en.ToString(); break;
				case "it": r = _it.ToString(); break;
				case "es": r = _es.ToString(); break;
				case "pl": r = _pl.ToString(); break;
				case "pt": r = _pt.ToString(); break;
			}
			return r;
		}

		public override string ToString()
		{
			string s = string.Empty;
			s += "{fr : " + _fr.ToString() + "} ";
			s += "{en : " + _en.ToString() + "} ";
			s += "{it : " + _it.ToString() + "} ";
			s += "{es : " + _es.ToString() + "} ";
			s += "{pl : " + _pl.ToString() + "} ";
			s += "{pt : " + _pt.ToString() + "} ";
			return s;
		}
	}

}
