using UnityEngine;

public class uruntıkla : MonoBehaviour
{
    int c = 0;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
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
    }
}
