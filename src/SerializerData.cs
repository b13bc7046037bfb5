/*
 * Data for a recorded ghost: a pose per frame, plus a list of frame times matched to the poses by
 * index.
 */
using System.Collections.Generic;

namespace SerializerData
{
    public struct GhostData
    {
        public UnityEngine.Vector2 position;
        public int animationState;
        public float rotation;
        public bool flipped;
    }

    public class Timeline
    {
        public List<GhostData> _data;
        public List<float> times;
    }
}
