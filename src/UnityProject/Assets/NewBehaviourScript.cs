/*
 * Holds an assignable button; a private handler fetches its Button component and calls IsDestroyed
 * on it.
 */
using UnityEngine;
using UnityEngine.UI; //Include for UI

public class NewBehaviourScript : MonoBehaviour
{
    public Button MyButton = null;

    private void TaskOnClick()
    {
        Button b = MyButton.GetComponent<Button>();
        b.IsDestroyed();
    }
}
