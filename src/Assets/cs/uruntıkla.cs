/*
 * Keeps a total that grows by 1, 10, 100 or 1000 on a frame where Keypad1, 2, 3 or 4 goes down.
 * The else-if chain adds at most once per frame, and checks Keypad1 first.
 */
using UnityEngine;

public class uruntıkla : MonoBehaviour
{
    int total = 0;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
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
    }
}
