/*
 * A named integer setting that cycles from 0 up to maxValue and back, remembering its starting
 * choice for resetValue. Each construction adds a new entry to the static list. toBool and
 * toLevelValue turn the value into a flag or a localized level word.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LevelPreference
{
    public static List<LevelPreference> liste = new List<LevelPreference>();
    public int currentValue;
    public string nom = string.Empty;
    public bool hasNoneValue;
    public int maxValue = 2;
    int initialValue;

    public LevelPreference(string newNom, int newMaxValues = 2, int initialChoice = 0, bool hasNONEValue = false)
    {
        this.nom = newNom;
        this.maxValue = newMaxValues;
        hasNoneValue = hasNONEValue;
        initialValue = initialChoice;
        this.currentValue = initialChoice;
        liste.Add(this);
    }

    public void resetValue()
    {
        currentValue = initialValue;
    }

    public bool toBool()
    {
        // Any nonzero value is true; the warning fires for maxValue above 2, but the result is
        // still returned.
        if (maxValue > 2)
        {
            Debug.LogWarning("errorLevelPreferenceValue is not meant to be a Boolean");
        }

        if (currentValue == 0)
        {
            return false;
        }
        return true;
    }

    public void Increase()
    {
        // Worked: maxValue 2 cycles 0, 1, 2, 0; a value already above maxValue keeps climbing,
        // since only equality wraps.
        if (currentValue == maxValue)
            currentValue = 0;
        else
            currentValue++;
    }

    public string toLevelValue(bool isFeminine = false)
    {
        // maxValue 1 returns the plain keys "off" or "on". Otherwise isFeminine appends "_fem" to
        // the key. With hasNoneValue, 0 is "aucun" and 1 to 4 run from low to very high; without
        // it, 0 to 3 run from low to very high. Any other value gets the last branch's word.
        if (maxValue == 1)
        {
            if (currentValue == 0)
                return "off";
            else
                return "on";
        }
        else
        {
            string fem = string.Empty;
            if (isFeminine) fem = "_fem";

            if (this.hasNoneValue)
            {
                if (currentValue == 4)
                    return MSG.getWord("veryhigh" + fem);
                else if (currentValue == 3)
                    return MSG.getWord("high" + fem);
                else if (currentValue == 2)
                    return MSG.getWord("normal" + fem);
                else if (currentValue == 1)
                    return MSG.getWord("low" + fem);
                else
                    return MSG.getWord("aucun" + fem);
            }
            else
            {
                if (currentValue == 3)
                    return MSG.getWord("veryhigh" + fem);
                else if (currentValue == 2)
                    return MSG.getWord("high" + fem);
                else if (currentValue == 1)
                    return MSG.getWord("normal" + fem);
                else
                    return MSG.getWord("low" + fem);
            }
        }
    }
}
