using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class programyonet : MonoBehaviour
{
    public Text mytext;
    public GameObject other; 
    string count;
    int dogru = 0; 
    string[] arr2 = new string[] { "1. 1 tane Süt \n 2. 2 ekmek ", 
        "1. 5 yumurta\n 2. 2 paket yağ",  
        "1. 3 ekmek\n 2. 5 yumurta\n 3. 1 paket yağ", 
        "1. 1 süt\n 2. 2 yumurta\n 3. 4 ekmek", 
        "1. 3 yumurta", 
        "1. 1 paket yağ\n 2. 1 süt", 
        "1. 5 ekmek" }; 
    int c = 0;
    // Start is called before the first frame update
    void Start()
    {
        mytext = this.gameObject.GetComponent<Text>();
        mytext.text = arr2[0];
    }

    // Update is called once per frame
    void Update()
    {
        mytext = this.gameObject.GetComponent<Text>();
        if (Input.GetKeyDown(KeyCode.Keypad1))
        {
            c = c + 1;
        }
        else if(Input.GetKeyDown(KeyCode.Keypad2))
        {
            c = c + 10;
        }
        else if(Input.GetKeyDown(KeyCode.Keypad3))
        {
            c = c + 100;
        }
        else if(Input.GetKeyDown(KeyCode.Keypad4))
        {
            c = c + 1000;
        }
        if(Input.GetKeyDown(KeyCode.KeypadEnter) && c==21)
        {            
            mytext.text  = arr2[1];
            StartCoroutine(Dee(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if(Input.GetKeyDown(KeyCode.KeypadEnter) && c==5221)
        {
            mytext.text= arr2[2];
            StartCoroutine(Dee(other));
            dogru++;
            mytext.text = mytext.text + "\n\n SKOR : " + dogru + "";
        }
        else if(Input.GetKeyDown(KeyCode.KeypadEnter)&& c == 10351)
        {
            mytext.text = arr2[3];
            StartCoroutine(Dee(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && c == 12392)
        {
            mytext.text = arr2[4];
            StartCoroutine(Dee(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && c == 15392)
        {
            mytext.text = arr2[5];
            StartCoroutine(Dee(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && c == 15493)
        {
            mytext.text = arr2[6];
            StartCoroutine(Dee(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter) && c == 15543)
        {
            mytext.text = "1. Level Bitti";
            StartCoroutine(Dee(other));
            dogru++;
            mytext.text = mytext.text + "\n\n\n SKOR : " + dogru + "";
        }
        else if (Input.GetKeyDown(KeyCode.KeypadEnter)) 
        {
            mytext.text = "Game Over";
        }
    }
    IEnumerator Dee(GameObject other)
    {
        other.SetActive(false);
        yield return new WaitForSeconds(5);
        other.SetActive(true);
    }
}
