/*
 * Keeps a UIParticle on the same GameObject scaled to the screen size relative to a reference
 * resolution. Update caches the screen size and, only when it changes, sets scale3D to each axis's
 * ratio times baseScale.
 */
using Coffee.UIExtensions;
using UnityEngine;

namespace Archmage
{
    public class UIParticleResolutionScaler : MonoBehaviour
    {
        public float baseScale = 1.0f;
        
        public int baseScreenWidth = 1920;

        public int baseScreenHeight = 1080;

        private UIParticle uiParticle;
        
        /// <summary>
        /// Cached sizes start at zero, so the first frame with a nonzero screen size triggers a
        /// refresh.
        /// </summary>
        private int screenWidth;

        private int screenHeight;

        private bool shouldRefresh;

        private void Awake()
        {
            this.uiParticle = GetComponent<UIParticle>();
        }

        private void Update()
        {
            if (Screen.width != this.screenWidth)
            {
                this.screenWidth = Screen.width;
                this.shouldRefresh = true;
            }

            if (Screen.height != this.screenHeight)
            {
                this.screenHeight = Screen.height;
                this.shouldRefresh = true;
            }
            
            if (this.shouldRefresh)
            {
                // Only z = 1 survives; x and y are overwritten below.
                Vector3 scale3D = new Vector3(this.baseScreenWidth, this.baseScreenHeight, 1.0f);
                // Float cast avoids integer division; 3840x2160 against 1920x1080 with baseScale 1
                // gives (2, 2, 1).
                scale3D.x = (float) Screen.width / this.baseScreenWidth * this.baseScale;
                scale3D.y = (float) Screen.height / this.baseScreenHeight * this.baseScale;
                this.uiParticle.scale3D = scale3D;
                this.shouldRefresh = false;
            }
        }
    }
}
