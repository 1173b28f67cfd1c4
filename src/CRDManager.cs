/*
 * Resolves a destination, given as a name, guide, character, vehicle, territory with a tower or
 * location, or a raw position, into one record of territory, display name, tower and two
 * positions. Each static c overload makes a fresh instance and hands its arguments to create.
 * create walks the arguments in order and lets later ones refine or overwrite what earlier ones
 * set, and the getters then read the result. XYZvirt and XYZloc both start at the origin.
 */
using UnityEngine;

public class CRDManager
{
 /// <summary>
 /// Stays null when no argument gives a territory, and is reset to null for a character that is not
 /// virtualised or a vehicle that is not materialised.
 /// </summary>
 Territoire tr;
 string ObjectName;
 Vector3 XYZloc = new Vector3(0, 0, 0);
 Vector3 XYZvirt = new Vector3(0, 0, 0);
 int ValueInt;
 float ValueFloat, ValueFloat2;
 Tour tour;
 LyokoGuerrier lgu; 
 Overvehicule overv;


 /// <summary>
 /// Territoire, LyokoGuerrier or Overvehicule destination by name
 /// </summary>
 /// <param name="s">destination name</param>
 /// <returns>Manager</returns>
 public static CRDManager c(string s) { CRDManager crd = new CRDManager(); return crd.create(s); }
 /// <summary>
 /// LyokoObject destination
 /// </summary>
 /// <param name="lyokoguide">LyokoObject destination</param>
 /// <returns>Manager</returns>
 public static CRDManager c(LyokoGuide lyokoguide) { CRDManager crd = new CRDManager(); return crd.create(lyokoguide); }
 /// <summary>
 /// LyokoGuerrier destination
 /// </summary>
 /// <param name="lguerrier">LyokoGuerrier destination</param>
 /// <returns>Manager</returns>
 public static CRDManager c(LyokoGuerrier lguerrier) { CRDManager crd = new CRDManager(); return crd.create(lguerrier.getGuide()); }
 /// <summary>
 /// Overvehicle destination
 /// </summary>
 /// <param name="Overv">Overvehicle destination</param>
 /// <returns>Manager</returns>
 public static CRDManager c(Overvehicule Overv) { CRDManager crd = new CRDManager(); return crd.create(Overv.getGuide()); }
 /// <summary>
 /// Territoire destination with tower num
 /// </summary>
 /// <param name="t">Territoire destination</param>
 /// <param name="tourNum">Tower num</param>
 public static CRDManager c(Territoire t, int tourNum) { CRDManager crd = new CRDManager(); return crd.create(t, tourNum); }
 /// <summary>
 /// CRDManager destination
 /// </summary>
 /// <param name="territoireName">CRDManager destination</param>
 /// <param name="nomEmplacement">location name</param>
 public static CRDManager c(string territoireName, string nomEmplacement) { CRDManager crd = new CRDManager(); return crd.create(Territoire.getByName(territoireName), nomEmplacement); }
 /// <summary>
 /// Territoire destination
 /// </summary>
 /// <param name="t">Territoire destination</param>
 /// <param name="nomEmplacement">location name</param>
 public static CRDManager c(Territoire t, string nomEmplacement) { CRDManager crd = new CRDManager(); return crd.create(t, nomEmplacement); }
 /// <summary>
 /// Territoire destination
 /// </summary>
 /// <param name="t">Territoire destination</param>
 /// <param name="v3">location</param>
 public static CRDManager c(Territoire t, Vector3 v3) { CRDManager crd = new CRDManager(); return crd.create(t, v3); }
 /// <summary>
 /// GameObject destination
 /// </summary>
 /// <param name="gb">GameObject destination</param>
 public static CRDManager c(GameObject gb) { CRDManager crd = new CRDManager(); return crd.create(gb); }
 /// <summary>
 /// CRDManager
 /// </summary>
 /// <param name="territoire_Lguerrier_Overv">Territoire, LyokoGuerrier or Overvehicule name</param>
 /// <param name="v3">location</param> 
 public static CRDManager c(string territoire_Lguerrier_Overv, Vector3 v3) { CRDManager crd = new CRDManager(); return crd.create(territoire_Lguerrier_Overv, v3); }
 /// <summary>
 /// CRDManager
 /// </summary>
 /// <param name="territoire_Lguerrier_Overv">Territoire, LyokoGuerrier or Overvehicule name</param>
 /// <param name="tourNum">Tower num</param> 
 public static CRDManager c(string territoire_Lguerrier_Overv, int tourNum) { CRDManager crd = new CRDManager(); return crd.create(territoire_Lguerrier_Overv, tourNum); }

 /// <summary>
 /// Each argument is matched by its exact runtime type, so subclasses fall through every branch.
 /// Order matters: an int is read as a 1-based tower number of the territory already found, so c(t,
 /// 2) selects t.listeTours[1], while an int before any territory is ignored.
 /// </summary>
 private CRDManager create(params object[] objL)
 {
  foreach (object objI in objL)
  {
   if (objI.GetType() == typeof(LyokoGuide))
   {
    LyokoGuide LG =  objI as LyokoGuide;
    ObjectName = LG.nom;
    tr = LG.getTerritoire();
    XYZvirt = LG.getCrdToVirt();
    XYZloc = LG.getPosToVirt();
    Debug.Log("CRDManager_TargetLGuide " + LG.nom);
   }

   // lgu is cleared for every argument that is not a LyokoGuerrier, and overv likewise below. A
   // string argument can set them again, so only a character or vehicle resolved from the final
   // argument survives. For example, c(name, v3) always ends with getLyokoGuerrier() returning
   // null.
   if (objI.GetType() == typeof(LyokoGuerrier))
   {
    LyokoGuerrier LG = objI as LyokoGuerrier;
    lgu = LG;
    ObjectName = LG.nom;
    if (LG.isVirt())
    {
     tr = LG.getGuide().getTerritoire();
     XYZvirt = LG.getGuide().getCrdToVirt();
     XYZloc = LG.getGuide().getPosToVirt();
    }
    else tr = null;
    Debug.Log("CRDManager_TargetLGuerrier " + ObjectName);
   }
   else lgu = null;
   if (objI.GetType() == typeof(Overvehicule))
   {
    overv = objI as Overvehicule;
    ObjectName = overv.nom;
    if (overv.isMater())
    {
     tr = overv.getGuide().getTerritoire();
     XYZvirt = overv.getGuide().getCrdToVirt();
     XYZloc = overv.getGuide().getPosToVirt();
    }
    else tr = null;
   }
   else overv = null;

   // A territory alone gives no place inside it, so XYZvirt copies XYZloc, which is the origin
   // unless an earlier argument set it.
   if (objI.GetType() == typeof(Territoire))
   {
    tr = (objI as Territoire);
    ObjectName = tr.Nom;
    XYZvirt = XYZloc;
   }
   if (tr != null && objI.GetType() == typeof(int))
   {
    int i = (int)objI;
    tour = tr.listeTours[i-1];
    XYZvirt = tour.getCrdToVirt();
    XYZloc = tour.getPosToVirt();
   }
   // ObjectName starts as the raw string and is replaced by whichever territory, character or
   // vehicle lookup matches last.
   if (objI.GetType() == typeof(string))
   {
    ObjectName = (objI as string);
    if (Territoire.isATerritoire(objI as string))
    {
     tr = Territoire.getByName(objI as string);
     ObjectName = tr.Nom;
     XYZvirt = XYZloc;
    }

    if (LyokoGuerrier.isLyokoGuerrier(objI as string))
    {
     lgu = LyokoGuerrier.getByName(objI as string);
     ObjectName = lgu.nom;
     if (lgu.isVirt())
     {
      tr = lgu.getGuide().getTerritoire();
      XYZvirt = lgu.getGuide().getCrdToVirt();
      XYZloc = lgu.getGuide().getPosToVirt();
     }
     else tr = null;
    }

    if (Overvehicule.isOvervehicule(objI as string))
    {
     overv = Overvehicule.getByName(objI as string);
     ObjectName = overv.nom;
     if (overv.isMater())
     {
      tr = overv.getGuide().getTerritoire();
      XYZvirt = overv.getGuide().getCrdToVirt();
      XYZloc = overv.getGuide().getPosToVirt();
     }
     else tr = null;
     Debug.Log("CRDManager_TargetOverV " + objI.ToString());
    }

    // Whatever territory is known at this point, whether from this string or an earlier argument,
    // the string is also tried as a named location in it; this resolves the location name passed
    // after a territory.
    if (tr != null)
    {
     string s = objI.ToString();
     if (tr.getEmplacementByName(s) != null)
     {
      // A tower location's name is cut after its first four characters and the rest is parsed as
      // its 1-based number, so a five-character name ending in 3 selects listeTours[2]. Other
      // locations only move XYZloc and keep XYZvirt.
      if (tr.getEmplacementByName(s).GetComponent<Tour>())
      {
       s = s.Substring(4);
       tour = tr.listeTours[int.Parse(s) - 1];
       XYZvirt = tour.getCrdToVirt();
       XYZloc = tour.getPosToVirt();
      }
      else { XYZloc = tr.getEmplacementByName(s).transform.localPosition; }
      // The caption is the MSG word for "tour" plus s, which for a non-tower location is still its
      // full name.
      ObjectName = MSG.getWord("tour") + " " + s;
      Debug.Log("CRDManager_TargetTour " + s);
     }

    }
   }
   // A raw position sets both coordinates and becomes the caption, overriding any position found
   // earlier while keeping tr.
   if (objI.GetType() == typeof(Vector3))
   {
    XYZvirt = (Vector3)objI;
    XYZloc = (Vector3)objI;
    ObjectName = XYZloc.ToString();
    Debug.Log("CRDManager_TargetVector3 " + objI.ToString());
   }
  }
  return this;
 }

 public Vector3 getXYZloc() { return XYZloc; }
 public Vector3 getXYZvirt() { return XYZvirt; }
 public Territoire getTerritoire() { return tr; }
 public string getObjectName() { return ObjectName; }
 public Tour getTour() { return tour; }
 public LyokoGuerrier getLyokoGuerrier() { return lgu; }
 public Overvehicule getOverVehicule() { return overv; }
}
