// A plain stand-in for the Unity engine, which is not rebuilt here: only the types that the scripts use.
namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's, this class can be created with new.
    /// </summary>
    public class MonoBehaviour
    {
    }

    public class SerializeField : System.Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text { get; set; } = "";
    }
}
