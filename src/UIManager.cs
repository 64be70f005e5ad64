/*
 * Hides the dummypane object when dummypanefunc is called, so dummypane must be assigned first.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public GameObject dummypane;

    public void dummypanefunc()
    {
        dummypane.SetActive(false);
    }
}
