// Stand-in for Unity's UI button.
namespace UnityEngine.UI;

public class Button : MonoBehaviour
{
    public ButtonClickedEvent onClick = new();

    public class ButtonClickedEvent
    {
        private Action listeners;
        public void AddListener(Action call) => listeners += call;
        public void Invoke() => listeners?.Invoke();
    }
}
