/*
 * Holds a button's visible, enabled and on flags, all starting true; Reset restores those same
 * defaults.
 */
namespace Torritix.Enterprise.Client.Framework.Contract.VoipApps
{
    public class ButtonState
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool On { get; set; } = true;
        public void Reset()
        {
            Visible = true;
            Enabled = true;
            On = true;
        }
    }
}
