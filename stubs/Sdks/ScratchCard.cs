// Stands in for the MyInnos Android scratch card library (in.myinnos.androidscratchcard): a view
// that the layout inflates and that tells its listener how much of it has been scratched.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace IN.MyInnos.AndroidScratchCard
{
    [Register("in/myinnos/androidscratchcard/ScratchCard")]
    public class ScratchCard : View
    {
        Action<ScratchCard, float> listener;
        float scratched;
        int tenths, width = 30;

        public ScratchCard(Context context) : base(context) { }
        public ScratchCard(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetOnScratchListener(Action<ScratchCard, float> onScratch) { listener = onScratch; }

        /// <summary>Width of the scratching stroke, in pixels.</summary>
        public void SetScratchWidth(int width) { this.width = width; }

        /// <summary>The user scratches up to the given share: the listener hears the progress, a tenth
        /// at a time, while the card is still shown (a hidden view gets no more touches).</summary>
        public override void OnPhoneScratch(float share)
        {
            while (scratched < share && Visibility == ViewStates.Visible)
            {
                scratched = Math.Min(share, ++tenths / 10f);
                listener?.Invoke(this, scratched);
            }
        }
    }
}
