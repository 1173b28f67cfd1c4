/*
 * Stores one translated sentence as six trimmed language texts. It serves them by column index 0
 * to 5 or by language code, and returns an empty string for any other index or code.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	[System.Serializable]
	public class SentencesRow : IGoogle2uRow
	{
		public string _fr;
		public string _en;
		public string _it;
		public string _es;
		public string _pl;
		public string _pt;
		private static Dictionary<string, int> fw;
		
		/// <summary>
		/// The key argument is not stored. Each text is trimmed of surrounding whitespace, and a
		/// null text throws here.
		/// </summary>
		public SentencesRow(string __GOOGLEFU_ID, string __fr,string __en,string __it,string __es,string __pl,string __pt)
		{
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._it = __it.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
		}
		
		public int Length
		{
			get
			{
				return 6;
			}
		}
		
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex (i);
			}
		}
		
		
		/// <summary>
		/// Indexes 0 to 5 map to fr, en, it, es, pl and pt, matching Length. Values such as 6 or -1
		/// return an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			switch(index)
			{
			case 0: return _fr.ToString();
			case 1: return _en.ToString();
			case 2: return _it.ToString();
			case 3: return _es.ToString();
			case 4: return _pl.ToString();
			case 5: return _pt.ToString();
			default: return string.Empty;
			}
		}
		
		/// <summary>
		/// Codes are matched exactly, so "FR" returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			switch(colID)
			{
			case "fr": return _fr.ToString();
			case "en": return _en.ToString();
			case "it": return _it.ToString();
			case "es": return _es.ToString();
			case "pl": return _pl.ToString();
			case "pt": return _pt.ToString();
			default: return string.Empty;
			}
		}
		
		public override string ToString()
		{
			string rs = string.Empty;
			rs += "{fr : " + this._fr.ToString() + "} ";
			rs += "{en : " + this._en.ToString() + "} ";
			rs += "{it : " + this._it.ToString() + "} ";
			rs += "{es : " + this._es.ToString() + "} ";
			rs += "{pl : " + this._pl.ToString() + "} ";
			rs += "{pt : " + this._pt.ToString() + "} ";
			return rs;
		}
	}
}
