using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class AgeGateMenu : MonoBehaviour {
    public GameObject yearButton;
    public GameObject yearContent;
    public Text yearButText;


    // Use this for initialization
    void Start () {
        // Replaces any label text set in the editor once the menu starts.
        yearButText.text = "what what!";
    }
	
	// Update is called once per frame
	void Update () {
        Debug.Log("yearButText = " + yearButText);
    }



    public void ToggleYearMenu()
    {
        // Only shows the year list; nothing in this class hides it.
        yearContent.SetActive(true);
    }

}
