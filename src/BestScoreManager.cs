using UnityEngine;
using UnityEngine.UI;

public class BestScoreManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Shows 0 until a best score is saved; needs a Text on this object.
        GetComponent<Text>().text = PlayerPrefs.GetInt("BestScore").ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
