/*
 * Stores one table row as six trimmed language strings and serves them by column index, by
 * language code or as one debug string. The row key passed to the constructor is not kept.
 */
using System;

using Google2u;

namespace Google2u {
  [System.Serializable]
  public class WindowsNamesRow : IGoogle2uRow{
  
     public string _fr;
     public string _en;
     public string _it;
     public string _es;
     public string _pl;
     public string _pt;
  

    /// <summary>
    /// Each language argument is trimmed at both ends, so a null argument throws here.
    /// __GOOGLEFU_ID is accepted but not stored.
    /// </summary>
    public WindowsNamesRow ( 
      string __GOOGLEFU_ID, string __fr, string __en, string __it, string __es, string __pl, string __pt
    ){
       _fr=__fr.Trim(); _en=__en.Trim(); _it=__it.Trim(); _es=__es.Trim(); _pl=__pl.Trim(); _pt=__pt.Trim();
  }

    /// <summary>
    /// Fixed column count, matching indexes 0 to 5 of GetStringDataByIndex.
    /// </summary>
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
    /// Index order is fr, en, it, es, pl, pt. Any other index, negatives included, returns an empty
    /// string instead of throwing.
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
    /// Codes must match exactly and in lowercase; "FR" or an unknown code returns an empty string.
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
    /// Produces text like "{fr : aide} {en : help} ..." with a space after every brace, the last
    /// one included.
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
