/*
 * Drives one menu row button: it shows or hides itself, sets its label, and for exact ButtonBloc
 * instances also sets colours and a level sprite. Pointer handlers and initialiser report events
 * to MenuBase.MenuButtonAction, which can call back into actionB with a LevelPreference. actionB
 * raises the level on Click and hands the rendered value to setText. texte and bt must be assigned
 * before initFirst runs, since every method uses them without checks.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MenuButton : MonoBehaviour
{
    [HideInInspector] public Text texte;
    /// <summary>
    /// Set by initFirst from the GameObject name and stays 0 when parsing fails.
    /// </summary>
    [HideInInspector] public int id;
    [HideInInspector] public Button bt;
    
    public virtual void initFirst()
    {
        // Reads whatever follows the first four characters of the name, so a name of Line12 gives
        // id 12. A name of exactly four characters leaves id at 0, and a shorter one makes
        // Substring throw.
        int.TryParse(name.Substring(4), out id);
        texte.text = String.Empty;
        bt.interactable = true;
    }

    public void initialiser()
    {
        texte.text = String.Empty;
        bt.interactable = true;
        // The row is hidden before Init is reported, so it stays hidden unless the Init handling
        // sends setText a non-empty word, which makes it visible again.
        if (gameObject.activeSelf)
                gameObject.SetActive(false);
        MenuBase.MenuButtonAction(this, BtnLineAction.Init);
    }

    public void setOnOff()
    {
        // Only clears interactable. setText then greys ButtonBloc rows and blanks the description
        // on Enter while bt stays non-interactable.
        bt.interactable = false;
    }

    public void actionB(BtnLineAction blAction, string word, LevelPreference level, bool doSetText = true, bool hasDescr = false, bool feminine = false)
    {
        // The level is raised before setText runs, so the label shows the value after the click.
        if (blAction == BtnLineAction.Click)
            level.Increase();
        if (doSetText)
        {
                // Any other action renders nothing.
                if (blAction == BtnLineAction.Enter || blAction == BtnLineAction.Click || blAction == BtnLineAction.Init)
                    setText(blAction, word, level.toLevelValue(feminine), hasDescription:hasDescr, original_Level:level);
        }
    }

    public void OnPointerClick()
    {
        MenuBase.MenuButtonAction(this, BtnLineAction.Click);
    }

    public void OnPointerEnter()
    {
        MenuBase.MenuButtonAction(this, BtnLineAction.Enter);
    }

    public void OnPointerExit()
    {
        MenuBase.SetDescription(String.Empty, false, true);
    }


    public void setText(BtnLineAction blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelPreference original_Level = null)
    {
        // On Enter only the description area changes, and the label and visibility are left alone.
        // The key sent is replaceDescription when it is non-empty, otherwise wordToTranslate, with
        // DESCR appended in both cases.
        if (blAction == BtnLineAction.Enter)
        {
            if (!bt.interactable)
            {
                MenuBase.SetDescription(String.Empty, bt.interactable, false);
            }
            else if(hasDescription)
            {
                if(replaceDescription != String.Empty)
                    MenuBase.SetDescription(replaceDescription + "DESCR", bt.interactable, false);
                else
                    MenuBase.SetDescription(wordToTranslate + "DESCR", bt.interactable, false);
            }
        }
        else
        {
            // This is an exact type check, so a subclass of ButtonBloc takes the plain-button path
            // below.
            if (this.GetType() == typeof(ButtonBloc))
            {
                ButtonBloc bloc = this as ButtonBloc;
                bloc.setVisual(wordToTranslate);
                if(!bt.interactable)
                {
                    bloc.baseCouleur.color = MenuBase.Instance.menuBlocGrey;
                    bloc.texte.color = MenuBase.Instance.menuBlocTextColorGrey;
                    bloc.visualColor._Saturation = 0;
                }
            }
            // An empty word hides the row. Grey styling applied just above still applies when the
            // row is shown again.
            if (wordToTranslate == String.Empty)
            {
                texte.text = String.Empty;
                if(gameObject.activeSelf)
                    gameObject.SetActive(false);
            }
            else
            {
                if (!gameObject.activeSelf)
                    gameObject.SetActive(true);
                // A plain button with a value gets the label word: value_. ButtonBloc ignores
                // translatedValue and shows only the word.
                if (translatedValue != String.Empty && this.GetType() != typeof(ButtonBloc))
                {
                    if (translateFirstWord)
                        texte.text = MSG.getWord(wordToTranslate) + ": " + translatedValue + "_";
                    else
                        texte.text = wordToTranslate + ": " + translatedValue + "_";
                }
                else if (this.GetType() == typeof(ButtonBloc))
                {
                    if (translateFirstWord)
                        texte.text = MSG.getWord(wordToTranslate);
                    else
                        texte.text = wordToTranslate;
                    ButtonBloc bloc = this as ButtonBloc;
                    if (!bt.interactable)
                    {
                        bloc.baseCouleur.color = MenuBase.Instance.menuBlocGrey;
                        bloc.texte.color = MenuBase.Instance.menuBlocTextColorGrey;
                        bloc.visualColor._Saturation = 0;
                    }
                    else
                    {
                        bloc.visualColor._Saturation = 1;
                        // original_Level must be non-null on this path. A currentValue of 0 paints
                        // the row red, and any other value paints it blue.
                        if (original_Level.currentValue == 0)
                        {
                            bloc.baseCouleur.color = MenuBase.Instance.menuBlocRed;
                            bloc.texte.color = MenuBase.Instance.menuBlocTextColorRed;
                        }
                        else
                        {
                            bloc.baseCouleur.color = MenuBase.Instance.menuBlocBlue;
                            bloc.texte.color = MenuBase.Instance.menuBlocTextColorBlue;
                        }
                    }
                    // Sprite choice: on/off levels (maxValue 1) use the raw value, and levels with
                    // a none value also use currentValue. Other levels shift by one, so
                    // currentValue 2 picks blocMenu_level3.
                    if (original_Level.maxValue == 1)
                        bloc.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_levelonoff" + original_Level.currentValue);
                    else if(original_Level.hasNoneValue)
                        bloc.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_level" + (original_Level.currentValue));
                    else
                        bloc.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_level" + (original_Level.currentValue + 1));
                }
                else
                    if (translateFirstWord)
                        texte.text = MSG.getWord(wordToTranslate) + "_";
                    else
                        texte.text = wordToTranslate + "_";
            }
        }
    }

}
