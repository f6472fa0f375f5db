/*
 * Field container for device-wide information parsed from replies. The string fields start empty
 * rather than null.
 */
namespace AnthemMRXx40
{
    public class SystemState
    {
      public string         Build  = "";
      public string             DSP  = "";
      public string        Firmware  = "";
      public string        Hardware  = "";
      public string             LCDC  = "";
      public string          Serial  = "";
      public string      NetHardware  = "";
      public string      NetSoftware  = "";
      public string           Model   = "";
      public ushort         Profile  = 0;
      public ushort       TotalInputs  = 0;
      /// <summary>
      /// Indexed by the profile digit in speaker replies: slots 1–4 are queried and slot 0 is
      /// unused. Unfilled slots are null.
      /// </summary>
      public string[] ProfileName = new string[5];

    }
}
