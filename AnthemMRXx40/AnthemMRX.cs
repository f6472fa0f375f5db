/*
 * Converts control calls into semicolon-terminated command strings for the device, and turns the
 * device's replies back into state and feedback events. Every outgoing command goes through
 * SendCommand. SendCommand only raises the static Send event with the caller's instance string;
 * this class owns no transport. Incoming text goes to recv, which dispatches on the first
 * character to an AnthemProcess parser. The parser updates shared state objects, and recv then
 * raises the matching feedback event carrying them. Status, name and audio-format reports are
 * staged with CTimer delays so that queried replies can arrive and be parsed before the collected
 * state is reported.
 */
using System;
using System.Linq;

using Crestron.SimplSharp;


namespace AnthemMRXx40
{
    public class AnthemMRX
    {
        #region Private Variables
        
        /// <summary>
        /// Parser and owner of all device state. Events raised here pass its objects by reference,
        /// so subscribers hold the same instances that later replies keep overwriting.
        /// </summary>
        AnthemProcess Process = new AnthemProcess();
        
        /// <summary>
        /// True while an 8-second source-change wait is pending. Source uses it to decide between
        /// creating the timer and resetting it.
        /// </summary>
        bool SourceUpdating = false;
        
	   /// <summary>
	   /// initDelay and nameDelay stage the GetStatus → UpdateStatus → UpdateNames chain.
	   /// SourceAudioDelay and SourceChangeDelay stage the audio-format report after format queries
	   /// or source changes.
	   /// </summary>
	   private CTimer initDelay;
	   private CTimer nameDelay;
	   private CTimer SourceAudioDelay;
	   private CTimer SourceChangeDelay;
	
	#endregion
	
	#region Event Handlers
	
	//Event Declarators
	public static event SendEventHandler         Send;
	/// <summary>
	/// These events and Send are static, so every AnthemMRX object raises through the same
	/// subscribers. For outgoing commands, only the instance string in SendEventArgs tells devices
	/// apart.
	/// </summary>
	public static event ZoneEventHandler         ZoneFeedback;
	public static event SystemEventHandler       SystemFeedback;
	public static event InputNameEventHandler    InputNameFeedback;
	public static event SourceAudioEventHandler  SourceAudioFeedback;
	public static event SpeakerProfileEventHandler SpeakerProfileFeedback;
	
	#endregion
	
	#region Public Functions

        //Generic
        public void ARC(string instance, ushort source, ushort state)
        {
            // Commands starting with IS address a source input rather than a zone, e.g. ARC("x",
            // 3, 1) sends "IS3ARC1;".
            SendCommand(instance, String.Format("IS{0}ARC{1};", source, state));
        }
        public void Balance(string instance, ushort direction)
        {
            CrestronConsole.PrintLine("Balance change for {0} in direction {1}",instance, direction);
            // direction 1 steps balance right ("Z1BRT;"); any other value steps left. Only zone 1
            // is addressed.
            SendCommand(instance, String.Format("Z1B{0};",((direction == 1)?"RT":"LT")));
        }
        public void CustomMessage(string instance, ushort index, string message)
        {
            // Index and text are joined with no separator: index 2 and "Hi" give "Z1MSG2Hi;".
            SendCommand(instance, String.Format("Z1MSG{0}{1};", index, message));
        }
        public void DolbyCentreSpread(string instance, ushort state)
        {
            SendCommand(instance, String.Format("Z1DSCS{0};", state));
        }
        public void DolbyRange(string instance, ushort source, ushort state)
        {
            SendCommand(instance, String.Format("IS{0}DV{1};", source, state));
        }
        public void IR(string instance, ushort zone, ushort code)
        {
            // e.g. zone 1, code 5 sends "Z1SIM5;".
            SendCommand(instance, String.Format("Z{0}SIM{1};", zone, code));
        }
        public void ListeningMode(string instance, ushort mode)
        {
            // Catches and logs any exception raised while formatting or by a Send subscriber, so
            // it does not reach the caller.
            try
            {
                CrestronConsole.PrintLine("Listen Mode: {0}",mode);
            
                string comm = String.Format("Z1ALM{0};", mode);
                CrestronConsole.PrintLine("Listen Mode Command: {0}",comm);
                SendCommand(instance, comm);
            }
            catch(Exception e)
            {
                CrestronConsole.PrintLine("ERR: {0}",e.Message);
                CrestronConsole.PrintLine("TRACE: {0}",e.StackTrace);
            }
        }
        public void MessageDisplay(string instance, ushort state)
        {
            SendCommand(instance, String.Format("Z1SHC{0};", state));
        }
        public void Power(string instance, ushort zone, ushort state) {
            
            // e.g. Power("x", 2, 1) sends "Z2POW1;".
            SendCommand(instance, String.Format("Z{0}POW{1};", zone, state));
        }
        public void SpeakerProfile(string instance, ushort source, ushort profile)
        {
            SendCommand(instance, String.Format("IS{0}SP{1};", source, profile));
        }
        public void Setup(string instance, ushort state)
        {
            SendCommand(instance, String.Format("Z1SMD{0};", state));
        }
        /// <summary>
        /// Set the source
        /// </summary>
        public void Source(string instance,ushort zone, ushort input) 
        {
            // Selects the input on the zone, then asks for that input's speaker profile. The reply
            // comes back through recv as an IS…SP string and updates MRXZoneAudio.Profile.
            SendCommand(instance, String.Format("Z{0}INP{1};", zone, input));
            SendCommand(instance, String.Format("IS{0}SP?;", input));
            
            //there is a hiccup with the audio format of the main zone, wait till it actually updates

            if(!SourceUpdating)
            {
                // The first call starts an 8-second timer. SourceChange then runs GetFormats once,
                // 8 s after the last Source call.
                SourceUpdating = true;
                SourceChangeDelay = new CTimer(SourceChange, instance, 8000);
            }
            else
            {
                // A call while the wait is pending restarts the countdown from 8000 ms, so rapid
                // source changes produce a single format refresh.
                SourceChangeDelay.Reset(8000);
            }
        }
        public void Tone(string instance, ushort type, ushort state)
        {
            // type 1 raises (UP); anything else lowers (DN). e.g. Tone("x", 1, 2) sends "Z1TUP2;".
            // Only zone 1 is addressed.
            SendCommand(instance, String.Format("Z1T{0}{1};",((type == 1)?"UP":"DN"), state));
        }
        public void Trigger(string instance, ushort number, ushort state)
        {
            // e.g. Trigger("x", 1, 1) sends "R1SET1;".
            SendCommand(instance, String.Format("R{0}SET{1};", number, state));
        }
        public void Volume(string instance, ushort zone, ushort level) 
        {
            // Scales the 0–65535 level to whole percent. 32768 gives 32768/65535·100 ≈ 50.0008,
            // which rounds to 50 and sends "Z1PVOL50;" for zone 1. 65535 gives 100.
            int adjLevel = (int) Math.Round((double)(level)/65535 * 100);
            SendCommand(instance, String.Format("Z{0}PVOL{1};",zone,adjLevel));
        }
        public void VolumeChange(string instance, ushort zone, ushort direction)
        {
            // direction 1 steps the percent volume up; any other value steps it down.
            SendCommand(instance, String.Format("Z{0}PV{1};",zone,((direction == 1)?"UP":"DN")));
        }
        public void VolumeDBChange(string instance, ushort zone, ushort direction)
        {
            // Same stepping as VolumeChange but with the V command instead of PV.
            SendCommand(instance, String.Format("Z{0}V{1};",zone,((direction == 1)?"UP":"DN")));
        }
        public void Mute(string instance, ushort zone, ushort state) 
        {
            // Any state other than 2 is sent as given; 2 means toggle, worked out from the cached
            // mute below.
            ushort rState = 2;
            if(state == 2) 
            {
                // zone must be 1 or 2, since only two ZoneState entries exist. The cache starts at
                // 0 and changes only on MUT replies. A cached 1 sends "Z1MUT0;"; anything else
                // sends 1.
                rState = (Process.MRXState.ZoneStates[zone - 1].Mute ==1)?(ushort)0:(ushort)1;
            }
            SendCommand(instance, String.Format("Z{0}MUT{1};", zone, (state !=2)?state:rState));
        }
        #endregion
        
    #region Private Functions
    
        //Zone Data
        private void GetFormats(string instance) {
            SendCommand(instance, String.Format("Z1IRH?;")); // Aspect Ratio (Horizontal)
            SendCommand(instance, String.Format("Z1IRV?;")); // Aspect Ratio (Vertical)
            SendCommand(instance, String.Format("Z1AIC?;")); // Audio Input Channels
            SendCommand(instance, String.Format("Z1AIF?;")); // Audio Input Format
            SendCommand(instance, String.Format("Z1AIR?;")); // Audio Input Rate
            SendCommand(instance, String.Format("Z1AIN?;")); // Audio Input Name
            SendCommand(instance, String.Format("Z1SRT?;")); // Audio Sample Rate
            SendCommand(instance, String.Format("Z1BDP?;")); // Audio Bit Depth
            // Gives replies to the eight zone-1 queries 500 ms to be parsed before UpdateSource
            // reports MRXZoneAudio.
            SourceAudioDelay = new CTimer(UpdateSource, 500);
        }
        public void GetProfiles(string instance) {
            //Speaker Profiles
            SendCommand(instance, String.Format("SSSP10?;")); // Speaker Profile 1
            // Replies beginning with S are routed to Speaker, which stores each name in
            // MRXSystemState.ProfileName at index 1–4.
            SendCommand(instance, String.Format("SSSP20?;")); // Speaker Profile 2
            SendCommand(instance, String.Format("SSSP30?;")); // Speaker Profile 3
            SendCommand(instance, String.Format("SSSP40?;")); // Speaker Profile 4
        }
        public void GetStatus(string instance)
        {
            //Internal Hardware
            SendCommand(instance, String.Format("DSPIDS?;")); // DSP Version
            SendCommand(instance, String.Format("LCDIDS?;")); // LCD Version
            SendCommand(instance, String.Format("GSN?;")); // Serial Number
            
            //Firmware Versions
            SendCommand(instance, String.Format("IDB?;")); // Build Version
            SendCommand(instance, String.Format("IDH?;")); // Hardware Revision
            SendCommand(instance, String.Format("NMSVER?;")); // Software Version
            SendCommand(instance, String.Format("NMHVER?;")); // Hardware Version
            
            //Device Settings
            SendCommand(instance, String.Format("ICN?;")); // #Inputs
            SendCommand(instance, String.Format("IDM?;")); // Model Number
            SendCommand(instance, String.Format("IDS?;")); // Firmware Version
            SendCommand(instance, String.Format("DSPIDS?;")); // DSP Version
            
            // GetProfiles is public too, but here it is simply part of the full status query.
            GetProfiles(instance); //Speaker Profiles

            // One second later, UpdateStatus reports the system state and uses TotalInputs from
            // the ICN reply to query input names. If that reply has not arrived, TotalInputs is
            // still 0 and no names are requested.
            initDelay = new CTimer(UpdateStatus, instance, 1000);
        }
        public void GetZoneState(string instance)
        {
            //POWER STATUS
            SendCommand(instance, String.Format("Z1POW?;")); // Power
            // Replies return as Z1… strings, which zoneData stores in ZoneStates[0]; each reply
            // also raises ZoneFeedback.
            SendCommand(instance, String.Format("Z1INP?;")); // Source
            SendCommand(instance, String.Format("Z1VOL?;")); // Volume
            SendCommand(instance, String.Format("Z1PVOL?;")); // Volume Percent
            SendCommand(instance, String.Format("Z1MUT?;")); // Mute
            
            // Same five queries for zone 2, stored in ZoneStates[1]. GetFormats then queries
            // zone-1 audio and schedules the audio report.
            SendCommand(instance, String.Format("Z2POW?;")); // Power
            SendCommand(instance, String.Format("Z2INP?;")); // Source
            SendCommand(instance, String.Format("Z2VOL?;")); // Volume
            SendCommand(instance, String.Format("Z2PVOL?;")); // Volume Percent
            SendCommand(instance, String.Format("Z2MUT?;")); // Mute
            //Stream Data Initialization
            GetFormats(instance);
        }
        private void SourceChange(object instance) 
        {
            // Runs when the Source debounce timer expires; instance arrives as the timer's state
            // object. Clearing the flag afterwards lets the next Source call create a fresh timer.
            GetFormats(instance.ToString());
            SourceUpdating = false;
        }
        private void UpdateStatus(object instance)
        {
            CrestronConsole.PrintLine("Updating Status");
            //fire system event with status
            if(SystemFeedback == null) return;
            // Without a SystemFeedback subscriber the method returns before sending name queries,
            // so no input-name feedback follows either.
            SystemFeedback(new SystemEventArgs(Process.MRXSystemState));
            // Inputs are numbered from 1: with 6 inputs it sends IS1IN?; through IS6IN?;.
            for(int i = 1;i <= Process.MRXSystemState.TotalInputs; i++) 
            {
                SendCommand(instance.ToString(), String.Format("IS{0}IN?;",i)); //Input Names
            }
            // UpdateNames reads MRXInputNames 500 ms later, after the IS{n}IN replies have had
            // time to be stored.
            nameDelay = new CTimer(UpdateNames,500);
            
        }
        private void UpdateNames(object o) 
        {
            CrestronConsole.PrintLine("Updating Input Names for {0} Inputs", Process.MRXSystemState.TotalInputs);
            // Reports each slot 1..TotalInputs; a slot with no reply yet is sent as null. An index
            // beyond the array throws, and the catch logs it and moves on to the next input.
            for(int i = 1;i <= Process.MRXSystemState.TotalInputs; i++) 
            {
                if(InputNameFeedback != null)  
                {
                    CrestronConsole.PrintLine("InputNameFeedback Exists, updating SIMPL+");
                    try
                    {
                        CrestronConsole.PrintLine("InputName: {0}",Process.MRXInputNames[i]);
                        InputNameFeedback(new InputNameEventArgs((ushort)i,Process.MRXInputNames[i]));
                    }
                    catch(Exception e)
                    {
                        CrestronConsole.PrintLine("InputNameFeedback DETAILS: {0}",Process.MRXInputNames.Length);
                        CrestronConsole.PrintLine("InputNameFeedback ERR: {0}",e.Message);
                        CrestronConsole.PrintLine("InputNameFeedback TRACE: {0}",e.StackTrace);
                            
                    }
                }
            }
        }
        private void UpdateSource(object o) 
        {
            // Passes the live MRXZoneAudio object, filled by the format replies parsed during the
            // 500 ms delay.
            CrestronConsole.PrintLine("Updating source data after input change");
            //fire systemstate update
            if(SourceAudioFeedback != null)  SourceAudioFeedback(new SourceAudioEventArgs(Process.MRXZoneAudio));
        }
        #endregion
        
        
        #region MRX Interface
        /// <summary>
        /// Receive data from the MRX
        /// </summary>
        public void recv(string data_in)
        {
            // TrimEnd removes every trailing ';', so "Z1POW1;" becomes "Z1POW1". data_in must be
            // non-null and non-empty after trimming, because its first character is read next.
            string response = data_in.TrimEnd(';');

            char first = response[0];

            CrestronConsole.PrintLine("FIRST: {0}, DATA: {1}",first,response);

	            switch(first) 
	            {
	                case 'Z': //ZONE INFORMATION
	                    Process.zoneData(response);
	                    if(ZoneFeedback != null) ZoneFeedback(new ZoneEventArgs(Process.MRXState));
	                    break;
                    case 'I': //INPUT INFORMATION
                        Process.Info(response);
                        if(SpeakerProfileFeedback != null) SpeakerProfileFeedback(new SpeakerProfileEventArgs(Process.MRXZoneAudio.Profile));
                        break;
                    case 'N': //NETWORK INFORMATION
                        Process.Network(response);
                        break;
                    case 'L': //LCD INFORMATION
                        Process.LCDC(response);
                        break;
                    case 'D': //DSP INFORMATION
                        Process.DSP(response);
                        break;
                    case 'G': //GENERIC INFORMATION
                        Process.Serial(response);
                        break;
                    case 'S': //SPEAKER PROFILE INFORMATION
                        Process.Speaker(response);
                        break;
                    case '!':
                        // Replies starting with '!' report a rejected command; the second
                        // character selects the log text.
                        char test = response[1];
                        if(test == 'E')
                        {
                            CrestronConsole.PrintLine("Command {0} cannot be executed, check setup",response.Substring(1));
                        }
                        else if(test == 'I')
                        {
                            CrestronConsole.PrintLine("Command {0} is invalid, skipping",response.Substring(1));
                        }
                        else
                        {
                            CrestronConsole.PrintLine("Command {0} is unrecognosed, skipping",response.Substring(1));
                        }
                        break;
                    default:
                        CrestronConsole.PrintLine("Unhandled return data: {0}",response);
                        break;
	            }
        }
        /// <summary>
        /// Send data to the MRX
        /// </summary>
        private void SendCommand(string instance, string cmd) 
        {
            // With no Send subscriber the command is dropped silently.
            if(Send != null)   Send(new SendEventArgs(instance,cmd));
        }
        #endregion
        
    }

    //Delegate Handlers
    public delegate void SendEventHandler(SendEventArgs e);
    /// <summary>
    /// One delegate per static event; each receives a single args object.
    /// </summary>
    public delegate void ZoneEventHandler(ZoneEventArgs e);
    public delegate void SystemEventHandler(SystemEventArgs e);
    public delegate void InputNameEventHandler(InputNameEventArgs e);
    public delegate void SourceAudioEventHandler(SourceAudioEventArgs e);
    public delegate void SpeakerProfileEventHandler(SpeakerProfileEventArgs e);
}
