/*
 * On each enable, a coroutine fills the image on the first child Button from 0 toward 1 over
 * `time` seconds; UseSecondChange sets a flag that ends the loop and deactivates the object.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class SliderCounterTime : MonoBehaviour
{
    public float time = 5f;
    public bool seconChange;
    Button button;
    Image img;

    // Start is called before the first frame update
    void Start()
    {
       
    }
    private void OnEnable()
    {
        button = GetComponentInChildren<Button>();
        img = button.GetComponent<Image>();
        // Cleared so a flag left from an earlier activation doesn't end the new fill at once.
        seconChange = false;
        StartCoroutine(Change(time));
    }
    // Update is called once per frame
    void Update()
    {
        
    }
    IEnumerator Change(float timeRun)
    {
        float timer = 0;
        while (timer < timeRun)
        {
            timer += Time.deltaTime;
            // With timeRun 5 and timer 2.5, fillAmount is 0.5.
            img.fillAmount = timer / timeRun;
            yield return new WaitForFixedUpdate(); 
            // Checked after each yield, so a second-chance call ends the loop on its next step.
            if (seconChange)
            {
                break;  
            }
            Debug.Log("here");
        }
    }
    public void UseSecondChange()
    {
        seconChange = true;
        gameObject.SetActive(false);
    }
}
