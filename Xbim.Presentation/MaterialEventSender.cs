/*
 * Broadcasts a new material alpha value to every handler subscribed to ChangeMaterialAlpha.
 */
using System;

namespace Xbim.Presentation
{
    public class MaterialEventSender
    {
        public void FireChangedMaterialAlpha(double alpha)
        {
            // The local copy keeps the null check and the call on the same delegate instance.
            EventHandler<double> localChanged = ChangeMaterialAlpha;
            if (null != localChanged)
            {
                localChanged(this, alpha);
            }
        }

        public event EventHandler<double> ChangeMaterialAlpha;
     }
}
