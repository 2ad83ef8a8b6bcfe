/*
 * Counts down from 60 seconds using frame time and shows the remaining seconds in the attached
 * Text until the time runs out.
 */
using UnityEngine;
using UnityEngine.UI;

public class saniye : MonoBehaviour
{
    public Text mytext;
    float kalanSaniye = 60;
    // Start is called before the first frame update
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
        // kalanSaniye keeps falling below zero; past that point only the displayed message stays
        // fixed.
        kalanSaniye -= Time.deltaTime;
        mytext = this.gameObject.GetComponent<Text>();
        if (kalanSaniye > 0)
        {
            mytext.text = "Kalan Saniye:" + kalanSaniye + "";
        }
        else
        {
            mytext.text = "Süre bitti";
        }
    }
}
