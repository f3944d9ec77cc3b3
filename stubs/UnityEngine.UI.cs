// Stand-in for the part of Unity's UI (namespace UnityEngine.UI) that the game's scripts call: a
// text element holds its string; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }
}
