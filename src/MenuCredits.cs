/*
 * Holds seven public Text fields for credits sections, with no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuCredits : MonoBehaviour
{
    public Text createdBy, basedOn, thanksBeta, thanksTranslators, thanksAnonymous, thanksSpecial, thanksSpecialContent;
    
}
