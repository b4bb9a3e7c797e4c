using UnityEngine;

public class BackButtonManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Deactivates this object at startup, so its button stays hidden until something
        // re-enables it.
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Back(){
        // The "Menu" scene must be in build settings.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
    }
}
