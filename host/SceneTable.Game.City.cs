// The game scene's city: the 3D city map and its real places, the phone guides and portraits, the phone's keypad and
// voice cards, the television's pictures, the help pages and the search window's buttons, the city menu's buttons.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    // The city's places: each group with the places it holds (RealObjectif lower-cases the object's name).
    static readonly string[][] cityPlaces = {
        new[] { "obj_Kadic", "obj_Classroom", "obj_Canteen", "obj_Dorm", "obj_Gym", "obj_Park" },
        new[] { "obj_City", "obj_Sewers", "obj_Yumishouse", "obj_Bridge" },
        new[] { "obj_Forest", "obj_ForestRoad", "obj_Hermitage", "obj_Cliffs" },
        new[] { "obj_Factory" } };
    /// <summary>
    /// FKiwiPrefab makes one ButtonHelp for each name here, in this order, so the index in listeBTN
    /// follows this array.
    /// </summary>
    static readonly string[] helpButtons = { "help", "news", "progressionlog", "forumfr", "fb", "ask", "bugreport", "videos", "faq" };
    /// <summary>
    /// Help pages are numbered from 1 to this count.
    /// </summary>
    const int helpPages = 4;

    /// <summary>
    /// Game calls this after it has made GameScene. It builds the city's scene objects now and
    /// registers builders, keyed by prefab path, that fill in a root object passed to them.
    /// </summary>
    static void GameCity()
    {
        // Last picks the most recently created object named "GameScene".
        var game = Engine.AllObjects.Last(g => g.name == "GameScene").GetComponent<GameScene>();
        Obj("RealWorldStage", null, typeof(RealWorldStage));
        // The city map's 3D (its Animator plays the camCity_* views) with the places the phones go to, one unit apart.
        var city = Obj("cityMap3D", null, typeof(Animator), typeof(CityMapObjects)).GetComponent<CityMapObjects>();
        Engine.LeaveEmpty(city, "locOnPhone");
        game.cityMap3DLOAD = city.gameObject;
        city.planTr = Obj("plan", city.transform).transform;
        // n runs on across all the groups, so the places line up along x without overlapping.
        int n = 0;
        foreach (var group in cityPlaces)
        {
            // The first name of each group becomes the group's main place. It keeps its default
            // position and is the subObjGroup of the rest of its group.
            var main = Obj(group[0], city.planTr, typeof(RealObjectif)).GetComponent<RealObjectif>();
            foreach (var place in group.Skip(1))
            {
                var o = Obj(place, city.planTr, typeof(RealObjectif)).GetComponent<RealObjectif>();
                o.subObjGroup = main;
                // For example, the five other places of the first group get x = 1 to 5, the second
                // group's three get 6 to 8, and the third group's three get 9 to 11. obj_Factory
                // is alone in its group, so it adds nothing.
                o.transform.localPosition = new Vector3(++n, 0, 0);
            }
        }

        Engine.RegisterPrefab("Autres/PhoneGuidePrefab", root =>
        {
            var guide = root.GetComponent<PhoneGuide>();
            guide.card = Obj("card", root.transform);
            guide.cardText = Obj("cardText", guide.card.transform, typeof(Text)).GetComponent<Text>();
            guide.lineR = Obj("lineR", root.transform, typeof(LineRenderer)).GetComponent<LineRenderer>();
            // Each guide gets a new Material of its own rather than a shared one.
            guide.lineR.sharedMaterial = new Material();
        });
        // A portrait comes in by its clip: the next one is called halfway, then it slides to its place.
        Engine.RegisterPrefab("Autres/PortraitPhonePrefab", root =>
        {
            var portrait = root.GetComponent<PortraitPhoneLoc>();
            portrait.animator = root.GetComponent<Animator>();
            portrait.animator.defaultState = "portraitPhoneAppear";
            portrait.animator.enabled = false;
        });
        Engine.RegisterPrefab("FContentPrefab/FCarteVillePrefab", root =>
        {
            var graph = root.GetComponent<FCarteVillePrefab>();
            // The five positions are added in order, so index i is portraitPos{i}.
            for (int i = 0; i < 5; i++)
                graph.portraitPosList.Add(Obj("portraitPos" + i, root.transform));
        });
        Engine.RegisterPrefab("FContentPrefab/FKadikeonPrefab", root =>
        {
            // The four buttons are not stored in a field of the view.
            for (int i = 0; i < 4; i++)
                Obj("kadikeon_btn" + i, root.transform, typeof(Image), typeof(Button), typeof(BtnAction));
        });
        Engine.RegisterPrefab("FContentPrefab/FTelephonePrefab", TelephonePrefab);
        Engine.RegisterPrefab("FContentPrefab/FTelevisionPrefab", root =>
        {
            var graph = root.GetComponent<FTelevisionPrefab>();
            // The twenty named pictures come first, followed by one picture for each TypeAttaque
            // name in the enum's order, so index 20 is the enum's first name. Each sprite carries
            // only a name.
            graph.ImagesInfo = new[] { "Classic", "Paco", "Canteen", "Pills", "Journal", "Foot", "Weather", "Money", "Concert", "Firemen", "Police", "Phones", "Forest", "Food", "TrainStation", "Hospital", "Bus", "SwimmingPool", "Space", "Streets" }
                .Concat(Enum.GetNames(typeof(TypeAttaque))).Select(s => new Sprite { name = "tvImgInfo_" + s }).ToList();
            // Six cipher sprites, numbered from 0 to 5.
            graph.ImagesInfoCipher = Enumerable.Range(0, 6).Select(i => new Sprite { name = "tvImgInfo_Cipher" + i }).ToList();
            graph.BandeauEditionSpeciale = Obj("BandeauEditionSpeciale", root.transform);
            graph.TXTeditionSpeciale = Obj("TXTeditionSpeciale", graph.BandeauEditionSpeciale.transform, typeof(Text)).GetComponent<Text>();
        });
        Engine.RegisterPrefab("FContentPrefab/FJournalJeremiePrefab", root =>
        {
            var graph = root.GetComponent<FJournalJeremiePrefab>();
            graph.panelQuit = Obj("panelQuit", root.transform);
            graph.panelQuitAskTXT = Obj("panelQuitAskTXT", graph.panelQuit.transform, typeof(Text)).GetComponent<Text>();
            graph.panelQuitYesTXT = Obj("panelQuitYesTXT", graph.panelQuit.transform, typeof(Text)).GetComponent<Text>();
            graph.panelQuitNoTXT = Obj("panelQuitNoTXT", graph.panelQuit.transform, typeof(Text)).GetComponent<Text>();
        });
        Engine.RegisterPrefab("FContentPrefab/FHelpPrefab", root =>
        {
            var graph = root.GetComponent<FHelpPrefab>();
            // The loop makes one page object per page, and inside it one sprite per language.
            // spritePages is therefore grouped by page: with L languages, the sprite for page p
            // and language k is at (p-1)*L + k. With six languages, page 2's first language is at
            // index 6.
            for (int i = 1; i <= helpPages; i++)
            {
                graph.pages.Add(Obj("page" + i, root.transform, typeof(Image)).GetComponent<Image>());
                foreach (var langue in VarG.langagesListe)
                    graph.spritePages.Add(new Sprite { name = "help_" + langue + "-" + i });
            }
        });
        Engine.RegisterPrefab("FContentPrefab/FKiwiPrefab", root =>
        {
            // The buttons are added in the order of helpButtons.
            foreach (var b in helpButtons)
                root.GetComponent<FKiwiPrefab>().listeBTN.Add(Obj(b, root.transform, typeof(Button), typeof(ButtonHelp)).GetComponent<ButtonHelp>());
        });
    }

    /// <summary>The keypad's digits, the voice it plays, the voice and action cards (their clips call back), the voice
    /// card's web, and the blocks under the phone: destinations with their menus and followers, release, stop-follow.</summary>
    static void TelephonePrefab(GameObject root)
    {
        var graph = root.GetComponent<FTelephonePrefab>();
        graph.audioSources.Add(Obj("voix", root.transform, typeof(AudioSource)).GetComponent<AudioSource>());
        // The ten keys touche0 to touche9 are made in order, so each key's index in buttonList is
        // its digit.
        graph.buttonList = Enumerable.Range(0, 10).Select(i => Obj("touche" + i, root.transform, typeof(Image), typeof(Button))).ToList();
        // Both annexes are built by the Annexe helper below, which links their animators.
        graph.annexeMvoix = Annexe("annexeMvoix", root);
        graph.annexeCaction = Annexe("annexeCaction", root);
        // AnimationEvents sits beside the Animator on the same object.
        graph.mvoix_animator = Obj("mvoix", root.transform, typeof(Animator), typeof(AnimationEvents)).GetComponent<Animator>();
        graph.mvoix_toile = Obj("mvoix_toile", root.transform, typeof(Animator), typeof(Toile));
        var dest = Obj("phoneDestinationSystem", root.transform, typeof(PhoneDestinations)).GetComponent<PhoneDestinations>();
        // There are four main menu buttons, five secondary ones and five follower buttons, each
        // array in creation order.
        dest.button_menuP_List = Enumerable.Range(0, 4).Select(i => Obj("menuP" + i, dest.transform, typeof(BtnComPhone)).GetComponent<BtnComPhone>()).ToArray();
        dest.button_menuS_List = Enumerable.Range(0, 5).Select(i => Obj("menuS" + i, dest.transform, typeof(BtnComPhone)).GetComponent<BtnComPhone>()).ToArray();
        dest.buttonFollowersList = Enumerable.Range(0, 5).Select(i => Obj("follower" + i, dest.transform, typeof(PhoneFollowerButton)).GetComponent<PhoneFollowerButton>()).ToArray();
        graph.phoneDestinationSystem = dest;
        graph.phoneLiberationSystem = Obj("phoneLiberationSystem", root.transform, typeof(PhoneLiberation)).GetComponent<PhoneLiberation>();
        graph.phoneStopFollowBloc = Obj("phoneStopFollowBloc", root.transform, typeof(PhoneStopFollowBloc)).GetComponent<PhoneStopFollowBloc>();
        graph.phoneStopFollowBloc.buttonStopFollow = Obj("stopFollow", graph.phoneStopFollowBloc.transform, typeof(PhoneFollowerButton)).GetComponent<PhoneFollowerButton>();
        // This button belongs to the stop-follow block, not to the five followers, and the flag
        // marks it as the stop button.
        graph.phoneStopFollowBloc.buttonStopFollow.stopButton = true;
    }

    /// <summary>
    /// The Animator and the Annexe go on one object, and anim is linked to that Animator, just as
    /// the com card's annex is linked in GamePrograms.
    /// </summary>
    static Annexe Annexe(string name, GameObject root)
    {
        var annexe = Obj(name, root.transform, typeof(Animator), typeof(Annexe)).GetComponent<Annexe>();
        annexe.anim = annexe.GetComponent<Animator>();
        return annexe;
    }
}
