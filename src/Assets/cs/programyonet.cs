/*
 * Runs a keypad round on the attached Text: keys 1–4 add 1, 10, 100 or 1000 to a running total,
 * and Enter checks that total against a fixed ladder of values. Each match shows the next list
 * entry with the score in dogru appended and hides other for five seconds. Enter at any other
 * total shows a loss message.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class programyonet : MonoBehaviour
{
    public Text mytext;
    public GameObject other; 
    string count;
    int dogru = 0; 
    string[] lists = new string[] { "1. 1 tane Süt \n 2. 2 ekmek ", 
        "1. 5 yumurta\n 2. 2 paket yağ",  
        "1. 3 ekmek\n 2. 5 yumurta\n 3. 1 paket yağ", 
        "1. 1 süt\n 2. 2 yumurta\n 3. 4 ekmek", 
        "1. 3 yumurta", 
        "1. 1 paket yağ\n 2. 1 süt", 
        "1. 5 ekmek" }; 
    int total = 0;
    // Start is called before the first frame update
    void Start()
    {
        mytext = this.gameObject.GetComponent<Text>();
        mytext.text = lists[0];
    }

    // Update is called once per frame
    void Update()
    {
        mytext = this.gameObject.GetComponent<Text>();
        // This else-if chain counts at most one of the four keys per frame, taking the
        // lowest-numbered key pressed.
        if (Input.GetKeyDown(KeyCode.Keypad1))
        {
            total = total + 1;
        }
        else if(Input.GetKeyDown(KeyCode.Keypad2))
        {
            total = total + 10;
        }
        else if(Input.GetKeyDown(KeyCode.Keypad3))
        {
            total = total + 100;
        }
        else if(Input.GetKeyDown(KeyCode.Keypad4))
        {
            total = total + 1000;
        }
        // The targets build on each other because total is never reset: from 21, reaching 5221
        // needs 5200 more, for example five Keypad4 presses and two Keypad3 presses.
        if(Input.GetKeyDown(KeyCode.KeypadEnter) && total==21)
        {            
            mytext.text  = lists[1];
            // The coroutine runs on this component rather than on other, so deactivating other
            // does not halt it unless other is this object or one of its parents.
            StartCoroutine(HideThenShow(other));
            // Pressing Enter again without changing total takes this branch again and raises dogru
            // again.
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if(Input.GetKeyDown(KeyCode.KeypadEnter) && total==5221)
        {
            mytext.text= lists[2];
            StartCoroutine(HideThenShow(other));
            dogru++;
            mytext.text = mytext.text + "\n\n SKOR : " + dogru + "";
        }
        else if(Input.GetKeyDown(KeyCode.KeypadEnter)&& total == 10351)
        {
            mytext.text = lists[3];
            StartCoroutine(HideThenShow(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && total == 12392)
        {
            mytext.text = lists[4];
            StartCoroutine(HideThenShow(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && total == 15392)
        {
            mytext.text = lists[5];
            StartCoroutine(HideThenShow(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && total == 15493)
        {
            mytext.text = lists[6];
            StartCoroutine(HideThenShow(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && total == 15543)
        {
            mytext.text = "1. Level Bitti";
            StartCoroutine(HideThenShow(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter)) 
        {
            mytext.text = "Game Over";
        }
    }
    /// <summary>
    /// Hides the object, waits five seconds of scaled game time, then shows it again. When calls
    /// overlap, the earliest one re-enables the object first.
    /// </summary>
    IEnumerator HideThenShow(GameObject other)
    {
        other.SetActive(false);
        yield return new WaitForSeconds(5);
        other.SetActive(true);
    }
}
