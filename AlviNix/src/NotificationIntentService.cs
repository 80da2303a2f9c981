using Android.App;
using Android.Content;
using AndroidX.Core.App;

namespace AlviNix
{
    /// <summary>
    /// Started by the dashboard's repeating alarm: posts the "new surveys" notification with the
    /// title and text the alarm's intent carries.
    /// </summary>
    [Service]
    public class NotificationIntentService : IntentService
    {
        private const int NOTIFICATION_ID = 1000;

        protected override void OnHandleIntent(Intent intent)
        {
            var builder = new NotificationCompat.Builder(this, MainActivity.FIREBASE_CHANNEL_ID)
                .SetSmallIcon(Resource.Drawable.icon_app)
                .SetContentTitle(intent.GetStringExtra("notification_title"))
                .SetContentText(intent.GetStringExtra("notification_text"))
                .SetAutoCancel(true);

            NotificationManagerCompat.From(this).Notify(NOTIFICATION_ID, builder.Build());
        }
    }
}
