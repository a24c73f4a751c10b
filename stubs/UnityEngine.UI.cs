// Stand-in for Unity's UI Image (UnityEngine.UI): nothing is drawn; it holds the sprite it shows.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }
    }
}
