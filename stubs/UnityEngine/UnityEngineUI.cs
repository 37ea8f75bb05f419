// Stand-in for the game engine's UI and events.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
