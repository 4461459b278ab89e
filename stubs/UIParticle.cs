// Plain stand-in for the UIParticle renderer component: it keeps scale3D for whoever reads it.
using UnityEngine;

namespace Coffee.UIExtensions
{
    public class UIParticle : MonoBehaviour
    {
        public Vector3 scale3D;
    }
}
