/*
 * Fills the dice-choice buttons from a control-card event. Each offered number goes to button
 * Dice_n/BtyDice_n, counting n from 1. A button gets a ControlCardMessage if it lacks one, and the
 * first button is checked. Buttons after the offered ones are hidden until no further Dice_n child
 * exists.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;

public class ControlCardPanle : MonoBehaviour
{
    ControlCardPanle mCheck;


    public void SetData(Monopoly.ControlCardEvent data)
    {
        for (int i = 0; i < data.NumberList.Count; i++)
        {
            // The prefab needs a button for every offered number; if one is missing, Find returns
            // null and the GetComponent call throws.
            Transform trans = transform.Find("Viewport/Content/Dice_" + (i + 1) + "/BtyDice_" + (i + 1));
            ControlCardMessage mf = trans.GetComponent<ControlCardMessage>();
            if (mf == null)
            {
                mf = trans.gameObject.AddComponent<ControlCardMessage>();
            }
            mf.SetData(data.NumberList[i], gameObject);
            mf.gameObject.SetActive(true);
            if (i == 0)
            {
                mf.Btychecked();
            }
        }
        // Buttons beyond the offered choices are hidden, so none keeps an earlier number.
        for (int i = data.NumberList.Count; transform.Find("Viewport/Content/Dice_" + (i + 1)) != null; i++)
        {
            transform.Find("Viewport/Content/Dice_" + (i + 1) + "/BtyDice_" + (i + 1)).gameObject.SetActive(false);
        }
    }

}
