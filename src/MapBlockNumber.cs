/*
 * Shows a square's number badge as an absolute value, choosing background and overlay by the sign.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class MapBlockNumber : MonoBehaviour {

    public Image bg;
    public Image fg;
    public Text  text;
    public List<Sprite> bgSprites = new List<Sprite>();
    public List<Sprite> fgSprites = new List<Sprite>();

    void Awake()
    {
        fg.gameObject.SetActive(false);
    }

    public void setNumber(int number)
    {
        text.text = Mathf.Abs(number).ToString();
        // For -3 the text reads "3", bgSprites[1] is used and the overlay is shown; zero also uses
        // bgSprites[1].
        bg.sprite = bgSprites[number > 0 ? 0 : 1];
        fg.gameObject.SetActive(number < 0);
        fg.sprite = fgSprites[1];
    }
}
