/*
 * Parses trimmed reply strings into shared state objects that AnthemMRX passes on in its feedback
 * events. Each public handler slices fixed character positions to find a command code and a value.
 * It then overwrites the matching field in MRXState, MRXSystemState, MRXInputNames or
 * MRXZoneAudio. zoneData catches and logs every exception; most other paths let exceptions reach
 * the caller. The state objects are created once and only their fields change, so references held
 * by earlier event args see later updates.
 */
using System;

using Crestron.SimplSharp;


namespace AnthemMRXx40 {
    public class AnthemProcess {
        #region Properties

        //Contains Zone States, Instance 0 is always Main Zone, Instance 1 is always Zone2
        public State MRXState = new State();
        /// <summary>
        /// Filled by Info, Network, LCDC, DSP, Serial and Speaker.
        /// </summary>
        public SystemState MRXSystemState = new SystemState();
        /// <summary>
        /// Indexed directly by input number, so slots 1–30 can hold names and slot 0 stays unused.
        /// </summary>
        public string[] MRXInputNames = new string[31];
        /// <summary>
        /// One audio record shared by all zones. Every audio-format reply overwrites it whatever
        /// the zone digit is.
        /// </summary>
        public ZoneAudio MRXZoneAudio = new ZoneAudio();
	
	#endregion

	#region Constructor
	
        public AnthemProcess() {
            //Initialize both Zones as soon as the class is instantiated.
            MRXState.ZoneStates.Add( new ZoneState() );
            // Exactly these two entries are needed: zoneData indexes by zone-1, and ZoneEventArgs
            // reads indices 0 and 1.
            MRXState.ZoneStates.Add( new ZoneState() );
        }

	#endregion
	
	#region Response Handlers

        #region Zone Data - Zn
        public void zoneData( string data)
		{
		    try
		    {
		        // Layout is Z, zone digit, three-letter code, value: "Z1INP3" gives zone 1, cmd
		        // "INP", value "3". Per-zone cases index ZoneStates[zone-1], so other zone digits
		        // throw and are logged by the catch below.
		        ushort zone = (ushort)Char.GetNumericValue(data[1]);
		        string cmd = data.Substring(2,3);
                CrestronConsole.PrintLine("ZONE: {0}, CMD: {1}",zone,cmd);

		        switch(cmd)
		        {
                    case "AIC":         //Audio input channels
                        // Convert.ToInt32 throws on non-numeric text; the catch below logs it and
                        // leaves state unchanged.
                        ushort channels = (ushort)Convert.ToInt32(data.Substring(5));
                        MRXZoneAudio.Channels = channels;
                        break;

                    case "AIF":         //Audio input format
                        CrestronConsole.PrintLine("Input Format: {0}",data);
                        ushort format = (ushort)Convert.ToInt32(data.Substring(5));
                        MRXZoneAudio.Format = format;
                        break;

                    case "AIN":         //Audio input name
                        string name = data.Substring(5);
                            CrestronConsole.PrintLine("AUDIO_IN_NAME: {0}",name);
                        MRXZoneAudio.Name = name;
                        break;

                    case "AIR":         //Audio input rate
                        string aRate = data.Substring(5);
                            CrestronConsole.PrintLine("AUDIO_IN_RATE: {0}",aRate);
                        // The rate text is stored as-is in BitRate, the same field the BRT case
                        // writes.
                        MRXZoneAudio.BitRate = aRate;
                        break;

                    case "ALM":         //Listening Mode
                        ushort lMode = (ushort)Convert.ToInt32(data.Substring(5));
                        MRXState.ZoneStates[zone-1].ListeningMode = lMode;
                        break;

                    case "BRT":         //Bit rate
                        string bitRate = data.Substring(5);
                        MRXZoneAudio.BitRate = bitRate;
                        break;

                    case "BDP":         //Bit Depth
                        CrestronConsole.PrintLine("Bit Depth: {0}",data);
                        ushort bits = (ushort)Convert.ToInt32(data.Substring(5));
                        MRXZoneAudio.BitDepth = bits;
                        break;
                    
                    case "INP":         //Input (IE Source)
                        ushort inp = (ushort)Convert.ToInt32(data.Substring(5));
                            CrestronConsole.PrintLine("Input for zone {0} is {1}",zone,inp);
                        MRXState.ZoneStates[zone-1].Source = inp;
                        break;

                    case "IRH":         //Aspect Ratio Horizontal
                        ushort irh = (ushort)Convert.ToInt32(data.Substring(5));
                        MRXState.ZoneStates[zone-1].Horizontal = irh;
                        break;

                    case "IRV":         //Aspect Ratio Vertical
                        ushort irv = (ushort)Convert.ToInt32(data.Substring(5));
                        MRXState.ZoneStates[zone-1].Vertical = irv;
                        break;

                    case "MUT":         //Mute
                        // Only the last character is read: "Z1MUT1" gives 1.
                        ushort mut = (ushort)Char.GetNumericValue(data[data.Length-1]);
                            CrestronConsole.PrintLine("Mute for zone {0} is {1}",zone,mut);
                        MRXState.ZoneStates[zone-1].Mute = mut;
                        break;

                    case "POW":         //Power
                        ushort pow = (ushort)Char.GetNumericValue(data[data.Length-1]);
                            CrestronConsole.PrintLine("Power for zone {0} is {1}",zone,pow);
                        MRXState.ZoneStates[zone-1].Power = pow;
                        break;

                    case "PVO":         //Percent Volume
                        // cmd holds only the first three letters "PVO", and the value starts at
                        // index 6 after "Z1PVOL": "Z1PVOL50" gives 50.
                        ushort pvol = (ushort)Convert.ToInt32(data.Substring(6));
                            CrestronConsole.PrintLine("PVOL: {0}%",pvol);
                        // Scales percent back to 0–65535: 50 → 32767.5, which Math.Round rounds to
                        // the even 32768; 100 → 65535.
                        ushort conv = (ushort)Math.Round((pvol * 65535.0) / 100.00);
                        MRXState.ZoneStates[zone-1].Volume = conv;
                        break;

                    case "SRT":         //Sample rate
                            CrestronConsole.PrintLine("Sample Rate: {0}",data);
                        ushort rate = (ushort)Convert.ToInt32(data.Substring(5));
                        MRXZoneAudio.SampleRate = rate;
                        break;

                    case "VOL":         //Volume, Relative to Reference Level
                        string vol = data.Substring(5);
                            CrestronConsole.PrintLine("VOL: {0}",vol);
                        // Kept as unparsed text.
                        MRXState.ZoneStates[zone-1].VolumeText = vol;
                        break;

                    default:
                        CrestronConsole.PrintLine("Unhandled zone command {0}, skipping",cmd);
                        break;
                } 
            }
            catch(Exception e)
            {
                CrestronConsole.PrintLine("ERR: {0}",e.Message);
                CrestronConsole.PrintLine("TRACE: {0}",e.StackTrace);
            }
        }
        #endregion

        #region Info - Inf
        public void Info(string data) 
        {
            // The first three characters choose the handler. Any reply starting with IS is
            // input-specific and goes to ProcessInput.
            string cmd = data.Substring(0,3);
            if(cmd.Substring(0,2) == "IS")
            {
                ProcessInput(data);
            }
            else
            {
                switch(cmd)
                {
                    case "ICN":         //#Inputs
                        // TotalInputs bounds both the name queries and the name feedback loop in
                        // AnthemMRX.
                        MRXSystemState.TotalInputs = (ushort)Convert.ToInt32(data.Substring(3));
                        break; 

                    case "IDB":         //Build ID
                        MRXSystemState.Build = data.Substring(3);
                        break;

                    case "IDH":         //Unit Hardware Version
                        MRXSystemState.Hardware = data.Substring(3);
                        break;

                    case "IDM":         //Unit Model Number
                        try
                        {
                            MRXSystemState.Model = data.Substring(3);
                            CrestronConsole.PrintLine("MODEL: {0}",MRXSystemState.Model);
                        }
                        catch(Exception e)
                        {
                            CrestronConsole.PrintLine("ERR: {0}",e.Message);     
                        }
                        break;

                    case "IDS":         //Unit Firmware version
                        try
                        {
                            MRXSystemState.Firmware = data.Substring(3);
                            CrestronConsole.PrintLine("FIRM: {0}",MRXSystemState.Firmware);
                        }
                        catch(Exception e)
                        {
                            CrestronConsole.PrintLine("ERR: {0}",e.Message);     
                        }
                        break;

                    case "ISX":         //Speaker System Profile
                        MRXZoneAudio.Profile = (ushort)Convert.ToInt32(data.Substring(3));
                        break;

                    default:
                        CrestronConsole.PrintLine("Unhandled command {0}, skipping", cmd);
                        break;
                }
            }
        }
        private void ProcessInput(string data) 
        {
            //contains input data
            int digits = Char.IsDigit(data[3])?2:1;
            // The input number has one or two digits, depending on whether index 3 is a digit.
            // "IS3IN…" gives 3 and "IS12IN…" gives 12; the two-letter code follows the number.
            ushort input = (ushort)Convert.ToInt32(data.Substring(2,digits));
            string cmd = data.Substring(2+digits,2);
            CrestronConsole.PrintLine("INPUT_SELECT: num: {0}, cmd:{1}", input,cmd);
            switch(cmd)
            {
                case "IN":
                    string val;
                    if(input <=9)  val = data.Substring(5);
                    else           val = data.Substring(6);
                        CrestronConsole.PrintLine("Added Name: {0} {1}", input, val);
                    // Name text starts after the code, at index 5 or 6: "IS12INTV" stores "TV" in
                    // slot 12.
                    MRXInputNames[input] = val;
                    break;
                        
                case "SP":      //Speaker Profile for Input

                    // The value starts after IS, the digits and SP: "IS3SP2" reads from index 5
                    // and gives profile 2.
                    ushort prof = (ushort)Convert.ToInt32(data.Substring(4+digits));
                        CrestronConsole.PrintLine("Updating Speaker Profile to {0}", prof);
                    MRXZoneAudio.Profile = prof;
                    break;
             default:
                    CrestronConsole.PrintLine("Input response {0} not handled, skipping", cmd);
                    break;
            }
        }
        #endregion

        #region Network - Net
        public void Network(string data) 
        {
            string cmd = data.Substring(0,3);

            switch(cmd)
            {
                case "NMH":
                    // Drops the first six characters, the length of the NMHVER/NMSVER query codes.
                    MRXSystemState.NetHardware = data.Substring(6);
                    break;

                case "NMS":
                    MRXSystemState.NetSoftware = data.Substring(6);
                    break;

                default:
                    CrestronConsole.PrintLine("Unhandled command {0}, skipping", cmd);
                    break;
            }
        }
        #endregion

        #region LCD - Lc
        public void LCDC(string data) 
        {
            CrestronConsole.PrintLine("LCDC: {0}", data);
            
            // Drops the first six characters, the length of the LCDIDS query code.
            string lcd = data.Substring(6);
            MRXSystemState.LCDC = lcd;
        }
        #endregion

        #region DSP - Ds
        public void DSP(string data) 
        {
            //Contains DSP Version
            string val = data.Substring(6);
            // val is the text after the first six characters, the length of the DSPIDS query code.
            CrestronConsole.PrintLine("DSP: {0}", val);
            MRXSystemState.DSP = val;
        }
        #endregion

        #region Serial - Gs
        public void Serial(string data) 
        {
            // The value is everything after the first three characters, the length of the GSN
            // query code.
            CrestronConsole.PrintLine("SERIAL: {0}", data);
            //Contains Serial Number
            string val = data.Substring(3);
            MRXSystemState.Serial = val;
        }
        #endregion

        #region Speaker Configuration - SS
        public void Speaker(string data) 
        {
            //Present if Speaker Profiles.
            ushort profile = (ushort)Char.GetNumericValue(data[4]);
            // data[4] is the profile digit and the name starts at index 6: "SSSP10Movie" stores
            // "Movie" in ProfileName[1]. ProfileName has five slots, so digits 0–4 fit.
            string val = data.Substring(6);
            CrestronConsole.PrintLine("PROFILE: {0} :: {1}", profile,val);
            MRXSystemState.ProfileName[profile] = val;
        }
        #endregion
        #endregion
    }
}
