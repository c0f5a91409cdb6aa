using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class OpenLink : MonoBehaviour
{
    public string Link; // *** *** *** *** -> Buraya koymaya cok dikkat et (https, § gibi)

    void Start()
    {
        // RequireComponent guarantees the Button exists, so every click opens Link.
        GetComponent<Button>().onClick.AddListener(OpenUrlLink);
    }
    
    public void OpenUrlLink()
    {
        Application.OpenURL(Link);
    }
}
