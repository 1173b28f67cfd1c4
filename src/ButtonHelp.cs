/*
 * Sets the destination and caption of each help-menu button and handles its click. A static
 * initialisation walks ActionsF.kiwi.graph.listeBTN and has each button fill lien and texte from
 * its own GameObject name, so it must run before any click. A click then either opens the in-game
 * help panel or passes lien to GameScene.clicToURL.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonHelp : MonoBehaviour
{
 public Text texte;
 [HideInInspector] public string lien;

    /// <summary>
    /// Links and captions depend on VarG.langage and MSG only at this point, so a language change
    /// shows up only after another call.
    /// </summary>
    public static void initialisation()
 {
  foreach (ButtonHelp bt in ActionsF.kiwi.graph.listeBTN) //init pr les liens/noms des boutons visibles
  {
   bt.init();
  }
 }

 private void init()
 {
  // The GameObject name picks the case; a name not listed here leaves lien and texte as they were.
  switch (gameObject.name)
  {
   //nom bouton = lien + txt
   case "help":
    // "help" is not an address but a marker that OnHelpButtonClick checks to open the in-game help
    // panel instead of a browser.
    lien = "help";
    texte.text = MSG.getWord("kiwi_help");
    break;
   case "news":
    if (VarG.langage == "fr") { lien = "http://www.fansite.example/game"; } else { lien = "http://www.indiedb.com/games/ifscl"; }
    texte.text = MSG.getWord("kiwi_news");
    break;
   case "progressionlog":
    lien = "http://docs.google.com/document/d/DOCUMENT_ID";
    texte.text = "progression log";
    break;
   case "forumfr":
    lien = "http://forum.fansite.example/viewtopic.php?t=5040&postdays=0&postorder=asc&start=0";
    texte.text = MSG.getWord("kiwi_forumfr");
    break;
   case "fb":
    lien = "http://www.facebook.com/pages/FACEBOOK_PAGE_ID";
    texte.text = MSG.getWord("kiwi_fb");
    break;
   case "ask":
    lien = "http://ask.fm/gamedeveloper";
    texte.text = MSG.getWord("kiwi_ask");
    break;
   case "bugreport":
    // For a language not matched below, lien keeps whatever it held before, while the caption is
    // still set.
    switch (VarG.langage)
    {
     case "fr": lien = "http://docs.google.com/forms/d/FORM_ID_FR/"; break;
     case "en": lien = "http://docs.google.com/forms/d/FORM_ID_EN/"; break;
     case "es": lien = "http://docs.google.com/forms/d/FORM_ID_ES/"; break;
     case "it": lien = "http://docs.google.com/forms/d/FORM_ID_IT/"; break;
     case "pl": lien = "http://docs.google.com/forms/d/FORM_ID_PL/"; break;
     case "pt": lien = "http://docs.google.com/forms/d/FORM_ID_EN/"; break;
    }
    texte.text = MSG.getWord("kiwi_bugreport");
    break;
   case "videos":
    lien = "http://www.youtube.com/playlist?list=PLAYLIST_ID";
    texte.text = MSG.getWord("kiwi_videos");
    break;
   case "faq":
    if (VarG.langage == "fr") { lien = "http://www.fansite.example/game/faq.cl"; } else { lien = "http://en.fansite.example/game/faq.cl"; }
    texte.text = MSG.getWord("kiwi_faq");
    break;
  }
 }

 public void OnHelpButtonClick()
 {
  // Only this branch plays the menu select sound here; the address branch plays none.
  if (lien == "help")
  {
   BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
   ActionsF.help.execution(false);
  }
  else
  {
   GameScene.clicToURL(lien);
  }
 }
}
