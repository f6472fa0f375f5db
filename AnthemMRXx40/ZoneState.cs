/*
 * Per-zone fields overwritten by zoneData replies and read by the Mute toggle.
 */
namespace AnthemMRXx40
{
    public class ZoneState
    {
           public ushort Horizontal   = 0;
           public ushort ListeningMode = 0;
           public ushort Mute         = 0;
           public ushort Power        = 0;
           public ushort Source       = 0;
           public ushort Vertical     = 0;
           /// <summary>
           /// Volume is on the 0–65535 scale converted from the percent reply; VolumeText keeps the
           /// raw VOL text.
           /// </summary>
           public ushort Volume       = 0;
           public string VolumeText   = "";
    }
}
