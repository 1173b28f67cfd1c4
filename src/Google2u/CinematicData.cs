/*
 * Holds the cinematic subtitle lines in five languages as a lazily built singleton table, with a
 * row type that returns a line by column position or by language code. The table's constructor
 * adds every row in the same order as rowIds and rowNames, so an enum value's integer is its index
 * in the list. Lookups either take the enum directly or first parse a row name into it, and they
 * log and return null when the name does not parse.
 */
using UnityEngine;
using System.Collections.Generic;   // For dictionary support
using Google2u;


namespace Google2u
{
	/// <summary>
	/// Generated row class for the 'Cinematic' google sheet.
	/// </summary>
	/// <remarks>
	/// Generated from the columns :
	///    "en","fr","it","es","pl"
	///    using 
	///    Script.Google2u.CinematicRow.cs.stg
	/// </remarks>
	[System.Serializable]
	public class CinematicRow : IGoogle2uRow
	{
		public string _en;
		public string _fr;
		public string _it;
		public string _es;
		public string _pl;

		/// <summary>
		/// Each language argument is trimmed, so none may be null; the id argument only labels the
		/// call and is not stored.
		/// </summary>
		public CinematicRow(string __GOOGLEFU_ID, string __en, string __fr, string __it, string __es, string __pl)
		{
			_en = __en.Trim();
			_fr = __fr.Trim();
			_it = __it.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
		}

		public int Length { get { return 5; } }
		public string this[int i] { get { return GetStringDataByIndex(i); } }

		/// <summary>
		/// Index 0 is English here, and 1 to 4 are fr, it, es and pl; any other index matches no
		/// case and returns an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string r = string.Empty;
			switch (index)
			{
				case 0: r = _en.ToString(); break;
				case 1: r = _fr.ToString(); break;
				case 2: r = _it.ToString(); break;
				case 3: r = _es.ToString(); break;
				case 4: r = _pl.ToString(); break;
			}
			return r;
		}

		/// <summary>
		/// Matching is exact and case-sensitive, so "EN" or "en-US" return an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string r = string.Empty;
			switch (colID)
			{
				case "en": r = _en.ToString(); break;
				case "fr": r = _fr.ToString(); break;
				case "it": r = _it.ToString(); break;
				case "es": r = _es.ToString(); break;
				case "pl": r = _pl.ToString(); break;
			}
			return r;
		}

		/// <summary>
		/// Lists every column as {code : text} pairs, in column order.
		/// </summary>
		public override string ToString()
		{
			string s = string.Empty;
			s += "{en : " + _en.ToString() + "} ";
			s += "{fr : " + _fr.ToString() + "} ";
			s += "{it : " + _it.ToString() + "} ";
			s += "{es : " + _es.ToString() + "} ";
			s += "{pl : " + _pl.ToString() + "} ";
			return s;
		}
	}


	public sealed class Cinematic : IGoogle2uDB
	{
		/// <summary>
		/// Listed in the same order as rowIds and as the rows added in the constructor.
		/// </summary>
		public string[] rowNames = new string[] 	{"Franz001", "Franz002", "Franz003", "Franz004", "Franz005", "Franz006", "Franz007", "Franz008", "Franz009", "Franz010", "Franz011", "Franz012", "Franz013", "Franz014", "Franz015", "Franz016", "Franz017", "Franz018", "Franz019", "secret"};
		public List<CinematicRow>	Rows = new List<CinematicRow>();

		/// <summary>
		/// Singleton accessor property. Thread safe.
		/// </summary>
		public static Cinematic Instance { get { return NestedCinematic.instance; } }

		/// <summary>
		/// Private constructor to defeat any other instantiation than the nested one.
		/// </summary>
		Cinematic()
		{
// Row order must stay aligned with rowIds because lookups use the enum's integer as the list
// index, so a row inserted here without the same change to the enum shifts every later lookup.
Rows.Add(new CinematicRow("Franz001", "we're going into a world without danger, where we'll be safe, you and I, forever", "on va dans un monde sans danger, ou l'on sera en sécurité tout les deux, à tout jamais", "stiamo andando verso un mondo senza pericoli, dove sarete al sicuro, tu ed io, per sempre", "vamos a adentrarnos en un mundo sin peligro, donde estaremos seguros tú y yo, para siempre", "idziemy do świata, w którym będziemy bezpieczni, ty i ja, na zawsze"));
Rows.Add(new CinematicRow("Franz002", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz003", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz004", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz005", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz006", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz007", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz008", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz009", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz010", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz011", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz012", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz013", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz014", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz015", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz016", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz017", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz018", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("Franz019", "-", "-", "-", "-", "-"));
Rows.Add(new CinematicRow("secret", "Can you keep a secret?", "Sauras-tu garder un secret ?", "Sai tenere un segreto?", "¿Puedes guardar un secreto?", "Potrafisz dochować\u00A0tajemnicy?"));		}

		// Nested class is necessary to instantiate Singleton class. It also ensures lazy load of the Singleton instance.
		class NestedCinematic
		{
			// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit
			static NestedCinematic() { }

			// Expose the lazy initialized Singleton static instance reference.
			internal static readonly Cinematic instance = new Cinematic();
		}



		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;

			try
			{
				// Parsing is exact and case-sensitive; e.g. "secret" gives rowIds.secret, whose
				// value 19 picks the last row. A numeric string also parses, and a number past 19
				// makes the indexer throw ArgumentOutOfRangeException, which this catch also
				// handles because it is an ArgumentException.
				rowIds result = (rowIds)System.Enum.Parse(typeof (rowIds), in_RowString);
				row = Rows[(int)result];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			return row;
		}

		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow row = null;

			try
			{
				// The enum's integer is used directly as the list position, e.g. Franz001 is 0.
				row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException ex)
			{
				Debug.LogError(in_RowID + " not found: " + ex.Message);
			}

			return row;
		}

		public CinematicRow GetRow(rowIds in_RowID)
		{
			CinematicRow row = null;

			try
			{
				row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException ex)
			{
				Debug.LogError(in_RowID + " not found: " + ex.Message);
			}

			return row;
		}

		public CinematicRow GetRow(string in_RowString)
		{
			CinematicRow row = null;

			try
			{
				// Same lookup as the string GetGenRow, but typed as CinematicRow.
				rowIds result = (rowIds)System.Enum.Parse(typeof (rowIds), in_RowString);
				row = Rows[(int)result];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			return row;
		}


		/// <summary>
		/// Members must keep the same order as the rows added in the constructor, since their
		/// values serve as list indices.
		/// </summary>
		public enum rowIds 	{Franz001, Franz002, Franz003, Franz004, Franz005, Franz006, Franz007, Franz008, Franz009, Franz010, Franz011, Franz012, Franz013, Franz014, Franz015, Franz016, Franz017, Franz018, Franz019, secret};

	}

}
