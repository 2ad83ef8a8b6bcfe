/*
 * At start, wires the button's click to a handler that destroys the button's GameObject.
 */
using UnityEngine;
using UnityEngine.UI; //Include for UI

public class main : MonoBehaviour
{
    public Button MyButton = null;

    // Use this for initialization
    void Start()
    {
        //Adds a listener and runs "TaskOnClick" method upon activation
        MyButton.onClick.AddListener(() => { TaskOnClick(); });
    }

    private void TaskOnClick()
    {
        Button b = MyButton.GetComponent<Button>();
        // Destroys the whole GameObject, not only the Button component.
        if (!b.IsDestroyed()) Destroy(b.gameObject);
    }
}
