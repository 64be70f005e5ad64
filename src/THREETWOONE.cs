/*
 * Shows three countdown objects in turn, one per second, then 0.4 seconds after the fourth tick
 * enables the AI cars' controllers, notifies the UI and destroys itself.
 */
using UnityEngine;

public class THREETWOONE : MonoBehaviour
{
    public GameObject[] countdown;
    private int counter;
    public GameObject[] aicars;

    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("wait", 0f, 1f);
        // Only cars tagged at Start are enabled later.
        aicars = GameObject.FindGameObjectsWithTag("AICar");
    }

    void wait()
    {
        if(counter == 0)
        {
            countdown[0].SetActive(true);
        }
        if(counter == 1)
        {
            countdown[0].SetActive(false);
            countdown[1].SetActive(true);
        }
        if(counter == 2)
        {
            countdown[1].SetActive(false);
            countdown[2].SetActive(true);
        }
        counter++;
        // The fourth tick, about three seconds in, raises counter to 4.
        if(counter > 3)
        {
            Invoke("waitforover", 0.4f);
        }
    }

    void waitforover()
    {
        for(int i = 0; i < aicars.Length; i++)
        {
            aicars[i].GetComponent<RCC_AICarController>().enabled = true;
        }
        GameObject.FindWithTag("Canvas").GetComponent<UIManager>().dummypanefunc();
        // Destroying the object also stops the repeating wait calls.
        Destroy(gameObject);
    }
    void Update()
    {
        
    }
}
