// Stands in for Plugin.Clipboard: hands on to the phone's clipboard service, so the phone shows one
// clipboard.
using Android.App;
using Android.Content;

namespace Plugin.Clipboard
{
    public interface IClipboard
    {
        void SetText(string text);
        string GetText();
    }

    public static class CrossClipboard
    {
        public static IClipboard Current { get; } = new PhoneClipboard();

        sealed class PhoneClipboard : IClipboard
        {
            static ClipboardManager Manager => (ClipboardManager)Application.Context.GetSystemService(Context.ClipboardService);
            public void SetText(string text) => Manager.Text = text;
            public string GetText() => Manager.Text;
        }
    }
}
