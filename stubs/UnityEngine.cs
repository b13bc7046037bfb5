// Stand-in for the Unity engine's vector types, which the game supplies from its UnityEngine.dll.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
    }
}
