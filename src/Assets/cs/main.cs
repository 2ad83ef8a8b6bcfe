/*
 * Counts numeric-keypad presses into a running total, with keys 1–4 adding 1, 10, 100 and 1000,
 * and sets the public count string to one of three preset entries when the total hits exact
 * values.
 */
using UnityEngine;

public class main : MonoBehaviour
{
    public string count;
    string[] lists = new string[] {"1. 1 tane Süt 2. 2 ekmek ", "1. 5 Yumurta 2. 2 paket yağ",  "1. 3 ekmek 2. 5 yumurta 3. 1 yağ" };
    int total = 0;
    
    // Start is called before the first frame update
    void Start()
    {
        count = lists[0];
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Keypad1))
        {
            total = total + 1;
        }
        if(Input.GetKeyDown(KeyCode.Keypad2))
        {
            total = total + 10;
        }
        if (Input.GetKeyDown(KeyCode.Keypad3))
        {
            total = total + 100;
        }
        if (Input.GetKeyDown(KeyCode.Keypad4))
        {
            total = total + 1000;
        }
        // Total is never reset, so 5221 is reached from 21 by adding 5200, for example five
        // Keypad4 presses and two Keypad3 presses.
        if(total == 21)
        {
            count = lists[1];
        }
        else if(total == 5221)
        {
            count= lists[2];
        }
        else if(total == 10351)
        {
            count = lists[0];    
        }
    }
}
