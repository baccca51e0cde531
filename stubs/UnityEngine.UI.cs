// Stand-in for Unity's UI package (UnityEngine.UI): the Image members that the scripts call.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;

        /// <summary>The UI object's own transform.</summary>
        public Transform rectTransform => transform;
    }
}
