using UnityEngine;

public class main : MonoBehaviour
{
    public string count;
    string[] arr2 = new string[] {"1. 1 tane Süt 2. 2 ekmek ", "1. 5 Yumurta 2. 2 paket yağ",  "1. 3 ekmek 2. 5 yumurta 3. 1 yağ" };
    int c = 0;
    
    // Start is called before the first frame update
    void Start()
    {
        count = arr2[0];
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Keypad1))
        {
            c = c + 1;
        }
        if(Input.GetKeyDown(KeyCode.Keypad2))
        {
            c = c + 10;
        }
        if (Input.GetKeyDown(KeyCode.Keypad3))
        {
            c = c + 100;
        }
        if (Input.GetKeyDown(KeyCode.Keypad4))
        {
            c = c + 1000;
        }
        if(c == 21)
        {
            count = arr2[1];
        }
        else if(c == 5221)
        {
            count= arr2[2];
        }
        else if(c == 10351)
        {
            count = arr2[0];    
        }
    }
}
