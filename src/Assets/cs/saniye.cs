using UnityEngine;
using UnityEngine.UI;

public class saniye : MonoBehaviour
{
    public Text mytext;
    float saniye1 = 60;
    // Start is called before the first frame update
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
        saniye1 -= Time.deltaTime;
        mytext = this.gameObject.GetComponent<Text>();
        if (saniye1 > 0)
        {
            mytext.text = "Kalan Saniye:" + saniye1 + "";
        }
        else
        {
            mytext.text = "Süre bitti";
        }
    }
}
