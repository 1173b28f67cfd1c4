/*
 * Holds one row of six trimmed language strings (fr, en, it, es, pl, pt) and serves them by index,
 * by language code or as one debug string. The row key passed to the constructor is discarded.
 */
using System;

using Google2u;

namespace Google2u {
  [System.Serializable]
  public class WordsRow : IGoogle2uRow{
  
     public string _fr;
     public string _en;
     public string _it;
     public string _es;
     public string _pl;
     public string _pt;
  

    /// <summary>
    /// Trims both ends of each language argument, so a null argument throws. The key parameter is
    /// not stored.
    /// </summary>
    public WordsRow ( 
      string __GOOGLEFU_ID, string __fr, string __en, string __it, string __es, string __pl, string __pt
    ){
       _fr=__fr.Trim(); _en=__en.Trim(); _it=__it.Trim(); _es=__es.Trim(); _pl=__pl.Trim(); _pt=__pt.Trim();
  }

    public int Length {
        get {
            return 6;
        } 
    }

    public string this[int i] {
        get {
            return GetStringDataByIndex(i);
        } 
    }

    /// <summary>
    /// Indexes 0 to 5 map to fr, en, it, es, pl, pt. Any other index returns an empty string.
    /// </summary>
    public string GetStringDataByIndex(int index) 
    {
      string ret = string.Empty;
      switch (index) 
      {
        case 0: ret = _fr.ToString();break;
        case 1: ret = _en.ToString();break;
        case 2: ret = _it.ToString();break;
        case 3: ret = _es.ToString();break;
        case 4: ret = _pl.ToString();break;
        case 5: ret = _pt.ToString();break;
      }
      return ret;
    }

    /// <summary>
    /// Exact lowercase match only; unknown codes return an empty string.
    /// </summary>
    public string GetStringData(string colID) 
    {
      string ret = string.Empty;
      switch (colID)
      {
        case "fr": ret = _fr.ToString();break;
        case "en": ret = _en.ToString();break;
        case "it": ret = _it.ToString();break;
        case "es": ret = _es.ToString();break;
        case "pl": ret = _pl.ToString();break;
        case "pt": ret = _pt.ToString();break;
      }
     return ret;
    }

    /// <summary>
    /// Builds "{fr : ...} {en : ...} ..." in column order, with a trailing space after the last
    /// brace.
    /// </summary>
    public override string ToString ()
    {
      string ret = string.Empty;
      ret+=("{fr : " + _fr.ToString() + "} ");
      ret+=("{en : " + _en.ToString() + "} ");
      ret+=("{it : " + _it.ToString() + "} ");
      ret+=("{es : " + _es.ToString() + "} ");
      ret+=("{pl : " + _pl.ToString() + "} ");
      ret+=("{pt : " + _pt.ToString() + "} ");
      return ret;
    }
  }
}
