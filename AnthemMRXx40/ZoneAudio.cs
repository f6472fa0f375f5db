/*
 * Single audio-format record filled from zone replies and reported through SourceAudioFeedback.
 */
namespace AnthemMRXx40
{
    public class ZoneAudio
    {
           public ushort BitDepth    = 0;
           /// <summary>
           /// Text, because AIR and BRT replies are stored unparsed.
           /// </summary>
           public string BitRate     = "0 kbps";
           public ushort Channels    = 0;
           public ushort Format      = 0;
           public string Name        = "";
           public ushort Profile     = 0;
           public ushort SampleRate  = 0;

    }
}
