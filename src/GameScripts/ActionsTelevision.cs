/*
 * Runs the in-game television window: a news ticker that cycles through the distinct attack types
 * of current tower attacks, or rotates random trivia topics when there are none. A background
 * sprite is chosen by local hour and a cold variant during weather disasters. Each updateTXT call
 * rebuilds the list and advances one item. Images change by squashing the picture to zero height,
 * swapping the sprite in aff, then growing it back.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace GameScripts {
public class ActionsTelevision : ActionsF
{
    public FTelevisionPrefab graph;
    public int  currentInfo = 0;
    public List<TypeAttaque> listeNewInfos = new List<TypeAttaque>();
    public List<TypeAttaque> listeInfos = new List<TypeAttaque>();
    /// <summary>
    /// Trivia keys; each key K is shown as the message "tvK" and the sprite "tvImgInfo_K".
    /// </summary>
    private List<string> triviaList = new List<string>();
    private int  triviaID = 0;
    /// <summary>
    /// Countdown before a new trivia topic is drawn; 0 means draw on the next updateTXT.
    /// </summary>
    private int  waitForNextTrivia = 1;

    public ActionsTelevision(string  REFfcp = "", float crdX = 0f, float crdY = 0f, string  Nfenetre = "unnamed", bool  LYOKOCONNECTneed = false, int sizeX = 0, int  sizeY = 0)
    : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        this.graph = fenetreGameObject.GetComponent<FTelevisionPrefab>();
        this.listeNewInfos.Clear();
        this.listeInfos.Clear();
        this.currentInfo = 0;
        this.triviaID = 0;
        this.triviaList.Clear();
        this.triviaList.AddMany(new string[] { "Classic", "Paco", "Canteen", "Pills", "Journal", "Foot", "Weather", "Money", "Concert", "Firemen", "Police", "Phones", "Forest", "Food", "TrainStation", "Hospital", "Bus", "SwimmingPool", "Space", "Streets" });
    }

    public override void onOpenStarted()
    {
        // Zeroing the countdown makes the first ticker update on opening draw a fresh trivia
        // topic. The special-edition label is set while its banner is active, then the banner is
        // hidden until there is news.
        this.waitForNextTrivia = 0;
        this.actualiserChaine();
        this.graph.BandeauEditionSpeciale.SetActive(true);
        this.graph.TXTeditionSpeciale.text = MSG.getWord("editionSpeciale").ToUpper();
        this.graph.BandeauEditionSpeciale.SetActive(false);
        this.updateTXT();
    }

    public void razAll()
    {
        Debug.Log("******************************************************************RAZ ALL");
        this.listeNewInfos.Clear();
        this.listeInfos.Clear();
        this.currentInfo = 0;
        this.waitForNextTrivia = 0;
        this.triviaID = 0;
        this.graph.txtBandeau0.text = string.Empty;
        this.graph.txtBandeau1.text = string.Empty;
        this.graph.imageInfo.sprite = this.graph.ImagesInfo[0];
        this.graph.BandeauEditionSpeciale.SetActive(false);
    }

    /// <summary>
    /// Takes attack types from every non-recyclable attack, and carries over WeatherDisaster and
    /// Meteore from the previous list. Once shown, those two stay listed across refreshes even
    /// after their attack ends.
    /// </summary>
    private void actualiserChaine()
    {
        listeNewInfos.Clear();
        foreach (AttaqueTour a in AttaqueTour.liste)
        {
            if (!a.recyclable)
            {
                this.listeNewInfos.Add(a.typeAttaque);
            }
        }
        foreach (TypeAttaque t in this.listeInfos)
        {
            if (t == TypeAttaque.WeatherDisaster || t == TypeAttaque.Meteore)
            {
                this.listeNewInfos.Add(t);
            }
        }
        this.listeInfos.Clear();
        // Removes duplicates while keeping first-seen order.
        foreach (TypeAttaque t2 in this.listeNewInfos)
        {
            if (!this.listeInfos.Contains(t2))
            {
                this.listeInfos.Add(t2);
            }
        }
        if (this.listeInfos.Contains(TypeAttaque.WeatherDisaster))
        {
            // Night means hours 21 through 5 local time; any weather disaster swaps in the cold
            // variant of the day or night background.
            if (DateTime.Now.Hour > 20 || DateTime.Now.Hour < 6)
            {
                this.graph.mainBG.sprite = this.graph.bgNightCold;
            }
            else
            {
                this.graph.mainBG.sprite = this.graph.bgDayCold;
            }
        }
        else if (DateTime.Now.Hour > 20 || DateTime.Now.Hour < 6)
        {
            this.graph.mainBG.sprite = this.graph.bgNight;
        }
        else
        {
            this.graph.mainBG.sprite = this.graph.bgDay;
        }
    }

    public void updateTXT()
    {
        this.actualiserChaine();
        if (this.listeInfos.Count == 0)
        {
            this.currentInfo = 0;
            // Each topic stays for two calls: at 0 a random topic is drawn and the countdown set
            // to 1, the next call only decrements, and the third draws again; the draw may repeat
            // a topic.
            if (this.waitForNextTrivia == 0)
            {
                this.triviaID = UnityEngine.Random.Range(0, this.triviaList.Count);
                this.waitForNextTrivia = 1;
            }
            else
            {
                this.waitForNextTrivia--;
            }
            string  a = this.triviaList[this.triviaID];
            this.graph.txtBandeau1.text = " // " + MSG.getWord("tv" + a.ToString()).ToUpper() + " ";
            this.graph.BandeauEditionSpeciale.SetActive(false);
            if (a == string.Empty)
            {
                this.graph.imageInfo.sprite = this.graph.ImagesInfo[0];
            }
            else if (VarG.cipherEasterEgg)
            {
                // A new random index 0-5 is drawn for every sprite compared, so a pass can match
                // none and leave the image unchanged.
                foreach (Sprite sp in this.graph.ImagesInfoCipher)
                {
                    if (sp.name == "tvImgInfo_Cipher" + UnityEngine.Random.Range(0, 6))
                    {
                        this.graph.imageInfoEnsemble.transform.DOScaleY(0f, 0.3f).OnComplete(delegate
                        {
                            this.aff(sp);
                        });
                        break;
                    }
                }
            }
            else
            {
                foreach (Sprite sp in this.graph.ImagesInfo)
                {
                    if (sp.name == "tvImgInfo_" + a.ToString())
                    {
                        // The squash-and-swap animation runs only when the sprite actually
                        // changes.
                        if (this.graph.imageInfo.sprite != sp)
                        {
                            this.graph.imageInfoEnsemble.transform.DOScaleY(0f, 0.3f).OnComplete(delegate
                            {
                                this.aff(sp);
                            });
                        }
                        break;
                    }
                }
            }
        }
        else
        {
            // The index advances before display, so after a reset with three items the order is 1,
            // 2, 0; with one item it wraps to 0 each time.
            this.currentInfo++;
            this.graph.BandeauEditionSpeciale.SetActive(true);
            if (this.currentInfo >= this.listeInfos.Count)
            {
                this.currentInfo = 0;
            }
            this.graph.txtBandeau1.text = " // " + MSG.getWord("tv" + this.listeInfos[this.currentInfo].ToString()).ToUpper() + " ";
            foreach (Sprite sp in this.graph.ImagesInfo)
            {
                if (sp.name == "tvImgInfo_" + this.listeInfos[this.currentInfo].ToString())
                {
                    if (this.graph.imageInfo.sprite != sp)
                    {
                        this.graph.imageInfoEnsemble.transform.DOScaleY(0f, 0.3f).OnComplete(delegate
                        {
                            this.aff(sp);
                        });
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Second half of the image transition: sets the sprite and grows the picture back over 0.5 s.
    /// </summary>
    public void aff(Sprite  sp)
    {
        this.graph.imageInfo.sprite = sp;
        this.graph.imageInfoEnsemble.transform.DOScaleY(1f, 0.5f);
    }

    /// <summary>
    /// Copies the upcoming ticker text into the other ticker line.
    /// </summary>
    public void correspondanceTXT()
    {
        this.graph.txtBandeau0.text = this.graph.txtBandeau1.text;
    }
}
}
