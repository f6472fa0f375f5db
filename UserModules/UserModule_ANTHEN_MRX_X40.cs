/*
 * Bridges a control-system module's signals to an AnthemMRXx40.AnthemMRX object held in ANTHEM.
 * Digital pushes and releases, analog changes and the CUSTOMMESSAGE strings each call one ANTHEM
 * method. Every call passes INSTANCENAME first, and most pass 1 for a main-zone input or 2 for a
 * Z2 input, then an action code. Text arriving on RX$ is cut at each semicolon and handed to
 * ANTHEM.recv. Six static AnthemMRX events, subscribed in FunctionMain after initialization
 * completes, drive the feedback outputs and TX$. Pushing ENABLE schedules three staggered status
 * queries through INIT.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_ANTHEN_MRX_X40
{
    /// <summary>
    /// One object of this class serves one module instance. Its signal fields, SEMAPHORE,
    /// INSTANCENAME and ANTHEM belong to that instance. g_criticalSection and the AnthemMRX events
    /// are static, so every instance in the program shares them. A handler added by any instance is
    /// therefore invoked for every event raised on the class, not only for events that concern that
    /// instance.
    /// </summary>
    public class UserModuleClass_ANTHEN_MRX_X40 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static lock shared by all instances of this module. FunctionMain takes it around each of
        /// the six += subscriptions to the static AnthemMRX events, so instances starting at the
        /// same time do not add handlers to those shared events concurrently.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Join keys for the digital inputs. They run contiguously from 0 to 33, and
        /// LogosSplusInitialize registers each DigitalInput in m_DigitalInputList under its key.
        /// Changing a value moves the signal to a different join, so the key and the registration
        /// must stay in step.
        /// </summary>
        const uint ENABLE__DigitalInput__ = 0;
        const uint POWERON__DigitalInput__ = 1;
        const uint POWEROFF__DigitalInput__ = 2;
        const uint VOLUMEUP__DigitalInput__ = 3;
        const uint VOLUMEDOWN__DigitalInput__ = 4;
        const uint VOLUMEDBUP__DigitalInput__ = 5;
        const uint VOLUMEDBDOWN__DigitalInput__ = 6;
        const uint MUTEON__DigitalInput__ = 7;
        const uint MUTEOFF__DigitalInput__ = 8;
        const uint MUTETOGGLE__DigitalInput__ = 9;
        const uint DOLBYCENTRESPREADON__DigitalInput__ = 10;
        const uint DOLBYCENTRESPREADOFF__DigitalInput__ = 11;
        const uint BASSUP__DigitalInput__ = 12;
        const uint BASSDOWN__DigitalInput__ = 13;
        const uint TREBLEUP__DigitalInput__ = 14;
        const uint TREBLEDOWN__DigitalInput__ = 15;
        const uint BALANCELEFT__DigitalInput__ = 16;
        const uint BALANCERIGHT__DigitalInput__ = 17;
        const uint MESSAGEDISPLAY__DigitalInput__ = 18;
        const uint TRIGGER1__DigitalInput__ = 19;
        const uint TRIGGER2__DigitalInput__ = 20;
        const uint TRIGGER3__DigitalInput__ = 21;
        const uint ARC_ON__DigitalInput__ = 22;
        const uint ARC_OFF__DigitalInput__ = 23;
        const uint SETUP__DigitalInput__ = 24;
        const uint Z2POWERON__DigitalInput__ = 25;
        const uint Z2POWEROFF__DigitalInput__ = 26;
        const uint Z2VOLUMEUP__DigitalInput__ = 27;
        const uint Z2VOLUMEDOWN__DigitalInput__ = 28;
        const uint Z2VOLUMEDBUP__DigitalInput__ = 29;
        const uint Z2VOLUMEDBDOWN__DigitalInput__ = 30;
        const uint Z2MUTEON__DigitalInput__ = 31;
        const uint Z2MUTEOFF__DigitalInput__ = 32;
        const uint Z2MUTETOGGLE__DigitalInput__ = 33;
        /// <summary>
        /// Analog and serial inputs share one key space. The nine analog inputs take 0 to 8, the
        /// RX$ buffer takes 9, and CUSTOMMESSAGE starts at 10. Its loop in LogosSplusInitialize
        /// adds the element offset, so it occupies keys 10, 11 and 12.
        /// </summary>
        const uint SOURCE__AnalogSerialInput__ = 0;
        const uint VOLUME__AnalogSerialInput__ = 1;
        const uint Z2SOURCE__AnalogSerialInput__ = 2;
        const uint Z2VOLUME__AnalogSerialInput__ = 3;
        const uint SPEAKERPROFILE__AnalogSerialInput__ = 4;
        const uint LISTENINGMODE__AnalogSerialInput__ = 5;
        const uint DOLBYRANGE__AnalogSerialInput__ = 6;
        const uint IRCOMMAND__AnalogSerialInput__ = 7;
        const uint Z2IRCOMMAND__AnalogSerialInput__ = 8;
        const uint RX__DOLLAR____AnalogSerialInput__ = 9;
        const uint CUSTOMMESSAGE__AnalogSerialInput__ = 10;
        /// <summary>
        /// Join keys for the ten digital feedback outputs, 0 to 9, registered in
        /// m_DigitalOutputList.
        /// </summary>
        const uint POWERON_FB__DigitalOutput__ = 0;
        const uint POWEROFF_FB__DigitalOutput__ = 1;
        const uint MUTE_FB__DigitalOutput__ = 2;
        const uint DOLBYCENTRESPREAD_ON_FB__DigitalOutput__ = 3;
        const uint DOLBYCENTRESPREAD_OFF_FB__DigitalOutput__ = 4;
        const uint ARC_ON_FB__DigitalOutput__ = 5;
        const uint ARC_OFF_FB__DigitalOutput__ = 6;
        const uint Z2POWERON_FB__DigitalOutput__ = 7;
        const uint Z2POWEROFF_FB__DigitalOutput__ = 8;
        const uint Z2MUTE_FB__DigitalOutput__ = 9;
        /// <summary>
        /// Analog and string outputs share one key space. The analog outputs take 0 to 13 and the
        /// single string outputs take 14 to 29. SPEAKERPROFILENAME starts at 30 and has four
        /// elements, so it fills 30 to 33. INPUTNAME therefore starts at 34, and its 30 elements
        /// run to key 63.
        /// </summary>
        const uint TOTALINPUTS__AnalogSerialOutput__ = 0;
        const uint SOURCE_FB__AnalogSerialOutput__ = 1;
        const uint VOLUME_FB__AnalogSerialOutput__ = 2;
        const uint Z2SOURCE_FB__AnalogSerialOutput__ = 3;
        const uint Z2VOLUME_FB__AnalogSerialOutput__ = 4;
        const uint SPEAKERPROFILE_FB__AnalogSerialOutput__ = 5;
        const uint LISTENINGMODE_FB__AnalogSerialOutput__ = 6;
        const uint DOLBYNORMALIZATIONDB__AnalogSerialOutput__ = 7;
        const uint AUDIOINCHANNELS__AnalogSerialOutput__ = 8;
        const uint AUDIOINFORMAT__AnalogSerialOutput__ = 9;
        const uint AUDIOINSAMPLE__AnalogSerialOutput__ = 10;
        const uint AUDIOINBITDEPTH__AnalogSerialOutput__ = 11;
        const uint HORIZRESOLUTION__AnalogSerialOutput__ = 12;
        const uint VERTRESOLUTION__AnalogSerialOutput__ = 13;
        const uint TX__DOLLAR____AnalogSerialOutput__ = 14;
        const uint VOLUMEDB__DOLLAR____AnalogSerialOutput__ = 15;
        const uint Z2VOLUMEDB__DOLLAR____AnalogSerialOutput__ = 16;
        const uint FIRMWARE__AnalogSerialOutput__ = 17;
        const uint MODEL__AnalogSerialOutput__ = 18;
        const uint DSPVERSION__AnalogSerialOutput__ = 19;
        const uint LCDCVERSION__AnalogSerialOutput__ = 20;
        const uint SERIAL__AnalogSerialOutput__ = 21;
        const uint BUILDDATE__AnalogSerialOutput__ = 22;
        const uint HARDWARE__AnalogSerialOutput__ = 23;
        const uint NETSOFTWARE__AnalogSerialOutput__ = 24;
        const uint NETHARDWARE__AnalogSerialOutput__ = 25;
        const uint AUDIOINCHANNEL__DOLLAR____AnalogSerialOutput__ = 26;
        const uint AUDIOINFORMAT__DOLLAR____AnalogSerialOutput__ = 27;
        const uint AUDIOINNAME__AnalogSerialOutput__ = 28;
        const uint AUDIOINRATE__AnalogSerialOutput__ = 29;
        const uint SPEAKERPROFILENAME__AnalogSerialOutput__ = 30;
        const uint INPUTNAME__AnalogSerialOutput__ = 34;
        /// <summary>
        /// Key for the single ushort parameter. It is added to m_ParameterList, a separate list
        /// from the input lists, so it sits beside CUSTOMMESSAGE's key 10 without sharing a list.
        /// </summary>
        const uint CONNECTIONTYPE__Parameter__ = 10;
        /// <summary>
        /// Digital inputs. Each is created and registered in LogosSplusInitialize, where its push
        /// handler, and for some a release handler, is attached. A handler runs on the edge it is
        /// attached to, not while the input stays high.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput POWERON;
        Crestron.Logos.SplusObjects.DigitalInput POWEROFF;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEUP;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEDBUP;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEDBDOWN;
        Crestron.Logos.SplusObjects.DigitalInput MUTEON;
        Crestron.Logos.SplusObjects.DigitalInput MUTEOFF;
        Crestron.Logos.SplusObjects.DigitalInput MUTETOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput DOLBYCENTRESPREADON;
        Crestron.Logos.SplusObjects.DigitalInput DOLBYCENTRESPREADOFF;
        Crestron.Logos.SplusObjects.DigitalInput BASSUP;
        Crestron.Logos.SplusObjects.DigitalInput BASSDOWN;
        Crestron.Logos.SplusObjects.DigitalInput TREBLEUP;
        Crestron.Logos.SplusObjects.DigitalInput TREBLEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput BALANCELEFT;
        Crestron.Logos.SplusObjects.DigitalInput BALANCERIGHT;
        Crestron.Logos.SplusObjects.DigitalInput MESSAGEDISPLAY;
        Crestron.Logos.SplusObjects.DigitalInput TRIGGER1;
        Crestron.Logos.SplusObjects.DigitalInput TRIGGER2;
        Crestron.Logos.SplusObjects.DigitalInput TRIGGER3;
        Crestron.Logos.SplusObjects.DigitalInput ARC_ON;
        Crestron.Logos.SplusObjects.DigitalInput ARC_OFF;
        Crestron.Logos.SplusObjects.DigitalInput SETUP;
        Crestron.Logos.SplusObjects.DigitalInput Z2POWERON;
        Crestron.Logos.SplusObjects.DigitalInput Z2POWEROFF;
        Crestron.Logos.SplusObjects.DigitalInput Z2VOLUMEUP;
        Crestron.Logos.SplusObjects.DigitalInput Z2VOLUMEDOWN;
        Crestron.Logos.SplusObjects.DigitalInput Z2VOLUMEDBUP;
        Crestron.Logos.SplusObjects.DigitalInput Z2VOLUMEDBDOWN;
        Crestron.Logos.SplusObjects.DigitalInput Z2MUTEON;
        Crestron.Logos.SplusObjects.DigitalInput Z2MUTEOFF;
        Crestron.Logos.SplusObjects.DigitalInput Z2MUTETOGGLE;
        /// <summary>
        /// Analog inputs. Their OnChange handlers read UshortValue and pass it to ANTHEM. Only
        /// SPEAKERPROFILE is range-checked before it is sent.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput SOURCE;
        Crestron.Logos.SplusObjects.AnalogInput VOLUME;
        Crestron.Logos.SplusObjects.AnalogInput Z2SOURCE;
        Crestron.Logos.SplusObjects.AnalogInput Z2VOLUME;
        Crestron.Logos.SplusObjects.AnalogInput SPEAKERPROFILE;
        Crestron.Logos.SplusObjects.AnalogInput LISTENINGMODE;
        Crestron.Logos.SplusObjects.AnalogInput DOLBYRANGE;
        Crestron.Logos.SplusObjects.AnalogInput IRCOMMAND;
        Crestron.Logos.SplusObjects.AnalogInput Z2IRCOMMAND;
        /// <summary>
        /// Buffer input with a capacity of 255 characters. Device text collects here, and the RX
        /// handler drains it one semicolon-delimited chunk at a time with Gather.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        /// <summary>
        /// Three string inputs, indexed 1 to 3, that share one change handler. That handler works
        /// out which element changed and sends its index with the text.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringInput> CUSTOMMESSAGE;
        /// <summary>
        /// Digital feedback outputs. ONZONEFEEDBACK writes the mute outputs directly and writes the
        /// power pairs through UPDATEPOWERFB and UPDATEZ2POWERFB.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput POWERON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput POWEROFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MUTE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DOLBYCENTRESPREAD_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DOLBYCENTRESPREAD_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput ARC_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput ARC_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput Z2POWERON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput Z2POWEROFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput Z2MUTE_FB;
        /// <summary>
        /// Analog feedback outputs. ONSYSTEMFEEDBACK, ONZONEFEEDBACK, ONSOURCEAUDIOFEEDBACK and
        /// ONSPEAKERPROFILEFEEDBACK set them from fields of their event arguments. SOURCE_FB is
        /// also read back as the source argument for the ARC, SpeakerProfile and DolbyRange
        /// commands.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput TOTALINPUTS;
        Crestron.Logos.SplusObjects.AnalogOutput SOURCE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput VOLUME_FB;
        Crestron.Logos.SplusObjects.AnalogOutput Z2SOURCE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput Z2VOLUME_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SPEAKERPROFILE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LISTENINGMODE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput DOLBYNORMALIZATIONDB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIOINCHANNELS;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIOINFORMAT;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIOINSAMPLE;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIOINBITDEPTH;
        Crestron.Logos.SplusObjects.AnalogOutput HORIZRESOLUTION;
        Crestron.Logos.SplusObjects.AnalogOutput VERTRESOLUTION;
        /// <summary>
        /// Outgoing command string. Only ONSEND writes it, and only for Send events whose ID
        /// matches this instance's name.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput VOLUMEDB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput Z2VOLUMEDB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FIRMWARE;
        Crestron.Logos.SplusObjects.StringOutput MODEL;
        Crestron.Logos.SplusObjects.StringOutput DSPVERSION;
        Crestron.Logos.SplusObjects.StringOutput LCDCVERSION;
        Crestron.Logos.SplusObjects.StringOutput SERIAL;
        Crestron.Logos.SplusObjects.StringOutput BUILDDATE;
        Crestron.Logos.SplusObjects.StringOutput HARDWARE;
        Crestron.Logos.SplusObjects.StringOutput NETSOFTWARE;
        Crestron.Logos.SplusObjects.StringOutput NETHARDWARE;
        Crestron.Logos.SplusObjects.StringOutput AUDIOINCHANNEL__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput AUDIOINFORMAT__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput AUDIOINNAME;
        Crestron.Logos.SplusObjects.StringOutput AUDIOINRATE;
        /// <summary>
        /// Output arrays, indexed from 1. SPEAKERPROFILENAME receives ProfileName[1] to [4] from
        /// system feedback. INPUTNAME is addressed directly by the input number carried in each
        /// input-name event.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> SPEAKERPROFILENAME;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> INPUTNAME;
        /// <summary>
        /// Per-instance AnthemMRX object, created in LogosSimplSharpInitialize. Every command
        /// handler and wait callback calls it, always with INSTANCENAME as the first argument.
        /// </summary>
        AnthemMRXx40.AnthemMRX ANTHEM;
        /// <summary>
        /// Guard for the RX loop. It is set to 1 when a handler enters the gather loop, so later
        /// change events on RX$ return at once and leave the buffer to that loop. FunctionMain sets
        /// it to 0 during start-up.
        /// </summary>
        ushort SEMAPHORE = 0;
        /// <summary>
        /// ASCII string of up to 20 characters, filled in FunctionMain with the symbol's instance
        /// name. It tags every ANTHEM call, and ONSEND compares it with SendEventArgs.ID to decide
        /// whether a command belongs on this instance's TX$.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString INSTANCENAME;
        Crestron.Logos.SplusObjects.UShortParameter CONNECTIONTYPE;
        /// <summary>
        /// Delegates for the three delayed queries scheduled by INIT. They are bound to their
        /// CallbackFn methods in LogosSplusInitialize, so they exist before ENABLE can be pushed.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_6___Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_7___Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_8___Callback;
        /// <summary>
        /// Empty structure built in LogosSplusInitialize and assigned to NVRAM. It declares no
        /// fields, so nothing here is kept across restarts.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Runs on each rising edge of ENABLE and calls INIT. Each push schedules the status,
        /// profile and zone-state queries again.
        /// </summary>
        object ENABLE_OnPush_0(object __EventInfo__)
        
            { 
            // Every input handler follows the same pattern. SplusThreadStartCode builds the
            // execution context, ObjectCatchHandler receives any exception, so a failing ANTHEM
            // call does not escape to the framework, and ObjectFinallyHandler always runs with the
            // same event object. The handler then returns the module itself.
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 141;
            INIT (  __context__  ) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Main-zone power on: zone argument 1, state 1. POWEROFF below sends state 0, and the Z2
    /// handlers repeat the pattern with zone 2.
    /// </summary>
    object POWERON_OnPush_1(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 145;
            // The power outputs are not changed here. POWERON_FB and POWEROFF_FB move only when a
            // later zone feedback event reports the new state.
            ANTHEM . Power ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object POWEROFF_OnPush_2(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 149;
            ANTHEM . Power ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Steps main-zone volume with VolumeChange. The third argument gives the direction: 1 for up
    /// here, 0 for down in VOLUMEDOWN.
    /// </summary>
    object VOLUMEUP_OnPush_3(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 153;
            ANTHEM . VolumeChange ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object VOLUMEDOWN_OnPush_4(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 157;
            ANTHEM . VolumeChange ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// VolumeDBChange takes the same zone and direction arguments as VolumeChange, but is a
    /// separate ANTHEM method. Both step directions exist for both zones.
    /// </summary>
    object VOLUMEDBUP_OnPush_5(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 161;
            ANTHEM . VolumeDBChange ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object VOLUMEDBDOWN_OnPush_6(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 165;
            ANTHEM . VolumeDBChange ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Mute codes used across both zones: 1 sets mute, 0 clears it and 2 toggles it. The zone is
    /// the second argument.
    /// </summary>
    object MUTEON_OnPush_7(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 169;
            ANTHEM . Mute ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object MUTEOFF_OnPush_8(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 173;
            ANTHEM . Mute ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Toggle sends code 2 and leaves the decision to ANTHEM. MUTE_FB changes only when zone
    /// feedback reports the result.
    /// </summary>
    object MUTETOGGLE_OnPush_9(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 177;
            ANTHEM . Mute ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 2 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Dolby centre spread takes only an on/off value and no zone argument: 1 from this input, 0
    /// from DOLBYCENTRESPREADOFF.
    /// </summary>
    object DOLBYCENTRESPREADON_OnPush_10(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 181;
            ANTHEM . DolbyCentreSpread ( INSTANCENAME  .ToString(), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object DOLBYCENTRESPREADOFF_OnPush_11(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 185;
            ANTHEM . DolbyCentreSpread ( INSTANCENAME  .ToString(), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Tone encoding: the second argument selects the control (0 bass, 1 treble) and the third the
    /// direction (1 up, 0 down). Bass up is (1, 0), bass down (0, 0), treble up (1, 1) and treble
    /// down (0, 1).
    /// </summary>
    object BASSUP_OnPush_12(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 189;
            ANTHEM . Tone ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object BASSDOWN_OnPush_13(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 193;
            ANTHEM . Tone ( INSTANCENAME  .ToString(), (ushort)( 0 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object TREBLEUP_OnPush_14(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 197;
            ANTHEM . Tone ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object TREBLEDOWN_OnPush_15(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 201;
            ANTHEM . Tone ( INSTANCENAME  .ToString(), (ushort)( 0 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Balance takes a single direction value: 0 for left here, 1 for right in BALANCERIGHT. Each
    /// push writes a trace line before the call.
    /// </summary>
    object BALANCELEFT_OnPush_16(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 205;
            Trace( "Bal Left") ; 
            __context__.SourceCodeLine = 206;
            ANTHEM . Balance ( INSTANCENAME  .ToString(), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object BALANCERIGHT_OnPush_17(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 210;
            Trace( "Bal Right") ; 
            __context__.SourceCodeLine = 211;
            ANTHEM . Balance ( INSTANCENAME  .ToString(), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Message display follows the input level. Push sends 1 and the matching release handler sends
    /// 0, so the display request lasts as long as the input is held.
    /// </summary>
    object MESSAGEDISPLAY_OnPush_18(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 215;
            ANTHEM . MessageDisplay ( INSTANCENAME  .ToString(), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object MESSAGEDISPLAY_OnRelease_19(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 219;
            ANTHEM . MessageDisplay ( INSTANCENAME  .ToString(), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Triggers pass their number (1, 2 or 3) and the input level. Push sends 1 and release sends
    /// 0, so each trigger follows its input for as long as it is held.
    /// </summary>
    object TRIGGER1_OnPush_20(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 223;
            ANTHEM . Trigger ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object TRIGGER1_OnRelease_21(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 227;
            ANTHEM . Trigger ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object TRIGGER2_OnPush_22(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 231;
            ANTHEM . Trigger ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object TRIGGER2_OnRelease_23(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 235;
            ANTHEM . Trigger ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object TRIGGER3_OnPush_24(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 239;
            ANTHEM . Trigger ( INSTANCENAME  .ToString(), (ushort)( 3 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object TRIGGER3_OnRelease_25(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 243;
            ANTHEM . Trigger ( INSTANCENAME  .ToString(), (ushort)( 3 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// The ARC command is addressed by the main source that the last zone feedback reported in
    /// SOURCE_FB, not by the SOURCE input. Until that feedback has arrived, it uses whatever
    /// SOURCE_FB currently holds.
    /// </summary>
    object ARC_ON_OnPush_26(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 247;
            ANTHEM . ARC ( INSTANCENAME  .ToString(), (ushort)( SOURCE_FB  .Value ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object ARC_OFF_OnPush_27(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 251;
            ANTHEM . ARC ( INSTANCENAME  .ToString(), (ushort)( SOURCE_FB  .Value ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Setup, like message display, is held: push sends 1 and release sends 0.
    /// </summary>
    object SETUP_OnPush_28(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 255;
            ANTHEM . Setup ( INSTANCENAME  .ToString(), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object SETUP_OnRelease_29(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 259;
            ANTHEM . Setup ( INSTANCENAME  .ToString(), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Zone 2 power uses the same Power method with zone 2. Feedback for it comes through
    /// UPDATEZ2POWERFB.
    /// </summary>
    object Z2POWERON_OnPush_30(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 263;
            ANTHEM . Power ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2POWEROFF_OnPush_31(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 267;
            ANTHEM . Power ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Zone 2 volume step up. The down handler is Z2VOLUMEDOWN_OnPush_35 further below, with
    /// direction 0.
    /// </summary>
    object Z2VOLUMEUP_OnPush_32(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 271;
            ANTHEM . VolumeChange ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2VOLUMEDBUP_OnPush_33(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 275;
            ANTHEM . VolumeDBChange ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2VOLUMEDBDOWN_OnPush_34(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 279;
            ANTHEM . VolumeDBChange ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Zone 2 volume step down, registered after the dB handlers. The order of registration does
    /// not affect which input triggers which handler.
    /// </summary>
    object Z2VOLUMEDOWN_OnPush_35(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 284;
            ANTHEM . VolumeChange ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2MUTEON_OnPush_36(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 288;
            ANTHEM . Mute ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 1 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2MUTEOFF_OnPush_37(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 292;
            ANTHEM . Mute ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 0 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2MUTETOGGLE_OnPush_38(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 296;
            ANTHEM . Mute ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( 2 )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the SOURCE value unchanged as the main-zone source number, with no range check.
    /// Confirmation comes back later through SOURCE_FB.
    /// </summary>
    object SOURCE_OnChange_39(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 300;
            ANTHEM . Source ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( SOURCE  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the raw VOLUME value as an absolute level for zone 1. The Z2VOLUME handler does the
    /// same for zone 2.
    /// </summary>
    object VOLUME_OnChange_40(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 304;
            ANTHEM . Volume ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( VOLUME  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2SOURCE_OnChange_41(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 308;
            ANTHEM . Source ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( Z2SOURCE  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2VOLUME_OnChange_42(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 312;
            ANTHEM . Volume ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( Z2VOLUME  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Maps the 1-based SPEAKERPROFILE input onto the 0-based profile number that SpeakerProfile
    /// takes, and applies it to the current main source.
    /// </summary>
    object SPEAKERPROFILE_OnChange_43(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            ushort LVPROFILE = 0;
            
            
            __context__.SourceCodeLine = 318;
            // Accepts only 1 to 4. A value of 0, or 5 and above, returns without sending anything,
            // so the subtraction below never goes below zero.
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (SPEAKERPROFILE  .UshortValue < 1) )  ||  Functions.TestForTrue ( Functions.BoolToInt (SPEAKERPROFILE  .UshortValue > 4) ) ) )) 
                { 
                __context__.SourceCodeLine = 318;
                return this; 
                } 
            
            
            __context__.SourceCodeLine = 320;
            // Example: input 3 becomes profile 2. ONSPEAKERPROFILEFEEDBACK adds the 1 back, so a
            // reported profile of 2 shows as 3 on SPEAKERPROFILE_FB.
            LVPROFILE = (ushort) ( (SPEAKERPROFILE  .UshortValue - 1) ) ; 
            __context__.SourceCodeLine = 322;
            // Applies to the source last reported in SOURCE_FB, as the ARC and DolbyRange handlers
            // do.
            ANTHEM . SpeakerProfile ( INSTANCENAME  .ToString(), (ushort)( SOURCE_FB  .Value ), (ushort)( LVPROFILE )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Passes the listening-mode number unchanged. LISTENINGMODE_FB is updated only by zone
    /// feedback, not here.
    /// </summary>
    object LISTENINGMODE_OnChange_44(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 326;
            ANTHEM . ListeningMode ( INSTANCENAME  .ToString(), (ushort)( LISTENINGMODE  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the Dolby range value for the current main source from SOURCE_FB, with no range check
    /// on DOLBYRANGE.
    /// </summary>
    object DOLBYRANGE_OnChange_45(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 330;
            ANTHEM . DolbyRange ( INSTANCENAME  .ToString(), (ushort)( SOURCE_FB  .Value ), (ushort)( DOLBYRANGE  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the IRCOMMAND value as an IR code for zone 1. Z2IRCOMMAND below uses zone 2.
    /// </summary>
    object IRCOMMAND_OnChange_46(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 334;
            ANTHEM . IR ( INSTANCENAME  .ToString(), (ushort)( 1 ), (ushort)( IRCOMMAND  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    object Z2IRCOMMAND_OnChange_47(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            
            
            __context__.SourceCodeLine = 338;
            ANTHEM . IR ( INSTANCENAME  .ToString(), (ushort)( 2 ), (ushort)( Z2IRCOMMAND  .UshortValue )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// One handler serves all three CUSTOMMESSAGE inputs. It asks the event for the array slot that
    /// changed and sends that slot number together with the slot's text.
    /// </summary>
    object CUSTOMMESSAGE_OnChange_48(object __EventInfo__)
        
            { 
            var __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            ushort IDX = 0;
            
            
            __context__.SourceCodeLine = 344;
            // The index is 1-based and matches the array. For example, a change on the second
            // input gives IDX 2, and CUSTOMMESSAGE[2] is sent as message 2.
            IDX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 345;
            ANTHEM . CustomMessage ( INSTANCENAME  .ToString(), (ushort)( IDX ), (string)( CUSTOMMESSAGE [ IDX ] .ToString() )) ; 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Drains RX$ one semicolon-delimited chunk at a time. Each non-empty chunk goes to ANTHEM.recv
    /// for parsing, and ANTHEM's own processing is what ends up raising the feedback events below.
    /// </summary>
    object RX__DOLLAR___OnChange_49(object __EventInfo__)
        
            { 
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
            CrestronString RECEIVE;
            // Working string of up to 512 characters, larger than the 255-character RX$ buffer, so
            // one Gather result always fits.
            RECEIVE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 512, this );
            
            __context__.SourceCodeLine = 352;
            // Only the first change event enters the loop. Later events find SEMAPHORE at 1 and
            // fall straight through, leaving the new data in RX$ for the loop's next Gather.
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (SEMAPHORE == 0))  )) 
                { 
                __context__.SourceCodeLine = 354;
                SEMAPHORE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 355;
                // The loop has no exit condition. Its handler stays parked in Gather, which waits
                // until a ';' is in the buffer, so each chunk is processed as soon as it is
                // complete.
                while ( Functions.TestForTrue  ( (1)  ) ) 
                    { 
                    __context__.SourceCodeLine = 357;
                    // Example: with "AB;CD" in RX$, this Gather returns the text up to the first
                    // ';'. "CD" stays buffered until a later ';' arrives.
                    RECEIVE  .UpdateValue ( Functions.Gather ( ";", RX__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 358;
                    Trace( "processing {0}", RECEIVE ) ; 
                    __context__.SourceCodeLine = 359;
                    // Skips empty results so that ANTHEM.recv sees only chunks with content.
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (Functions.Length( RECEIVE ) > 0))  )) 
                        { 
                        __context__.SourceCodeLine = 359;
                        ANTHEM . recv ( RECEIVE .ToString() ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 355;
                    } 
                
                __context__.SourceCodeLine = 363;
                SEMAPHORE = (ushort) ( 0 ) ; 
                } 
            
            
            } 
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Writes an input name reported by ANTHEM into INPUTNAME, using the event's Number directly as
    /// the 1-based array index. For example, Number 5 updates INPUTNAME[5], which
    /// LogosSplusInitialize placed on output key 38 (34 + 4).
    /// </summary>
    public void ONINPUTNAMEFEEDBACK ( object __sender__ )
        { 
        var __eventInfo__ = (AnthemMRXx40.InputNameEventArgs)__sender__;
        // The feedback handlers have no catch block. An exception thrown here propagates back to
        // whatever raised the event, after ObjectFinallyHandler has run.
        try
        { 
        // These handlers run as delegates called from the AnthemMRX events, so they use the
        // delegate start code rather than the event-info version used by the input handlers.
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 369;
        Trace( "Updating Input {0:d} with name {1}", (object) ( __eventInfo__ .Number ) , __eventInfo__ .Name) ; 
        __context__.SourceCodeLine = 370;
        INPUTNAME [ __eventInfo__ . Number]  .UpdateValue ( __eventInfo__ . Name  ) ; 
        
        
        } 
        finally { ObjectFinallyHandler(); }
        }
    /// <summary>
    /// Copies the device's identity and capability fields to the string outputs, then sets the
    /// input count and the four speaker-profile names. Unlike ONSEND, it makes no instance check,
    /// so every raised system event updates this module's outputs.
    /// </summary>
    public void ONSYSTEMFEEDBACK ( object __sender__ )
        { 
        var __eventInfo__ = (AnthemMRXx40.SystemEventArgs)__sender__;
        try
        { 
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 375;
        FIRMWARE  .UpdateValue ( __eventInfo__ . System . Firmware  ) ; 
        __context__.SourceCodeLine = 376;
        MODEL  .UpdateValue ( __eventInfo__ . System . Model  ) ; 
        __context__.SourceCodeLine = 377;
        DSPVERSION  .UpdateValue ( __eventInfo__ . System . DSP  ) ; 
        __context__.SourceCodeLine = 378;
        LCDCVERSION  .UpdateValue ( __eventInfo__ . System . LCDC  ) ; 
        __context__.SourceCodeLine = 379;
        SERIAL  .UpdateValue ( __eventInfo__ . System . Serial  ) ; 
        __context__.SourceCodeLine = 380;
        BUILDDATE  .UpdateValue ( __eventInfo__ . System . Build  ) ; 
        __context__.SourceCodeLine = 381;
        HARDWARE  .UpdateValue ( __eventInfo__ . System . Hardware  ) ; 
        __context__.SourceCodeLine = 382;
        NETSOFTWARE  .UpdateValue ( __eventInfo__ . System . NetSoftware  ) ; 
        __context__.SourceCodeLine = 383;
        NETHARDWARE  .UpdateValue ( __eventInfo__ . System . NetHardware  ) ; 
        __context__.SourceCodeLine = 384;
        // The input count is cast to ushort for the analog output.
        TOTALINPUTS  .Value = (ushort) ( __eventInfo__ . System . TotalInputs ) ; 
        __context__.SourceCodeLine = 385;
        // ProfileName is indexed 1 to 4 here, matching the 1-based SPEAKERPROFILENAME array and
        // the 1 to 4 range that the SPEAKERPROFILE input accepts.
        SPEAKERPROFILENAME [ 1]  .UpdateValue ( __eventInfo__ . System . ProfileName [ 1]  ) ; 
        __context__.SourceCodeLine = 386;
        SPEAKERPROFILENAME [ 2]  .UpdateValue ( __eventInfo__ . System . ProfileName [ 2]  ) ; 
        __context__.SourceCodeLine = 387;
        SPEAKERPROFILENAME [ 3]  .UpdateValue ( __eventInfo__ . System . ProfileName [ 3]  ) ; 
        __context__.SourceCodeLine = 388;
        SPEAKERPROFILENAME [ 4]  .UpdateValue ( __eventInfo__ . System . ProfileName [ 4]  ) ; 
        
        
        } 
        finally { ObjectFinallyHandler(); }
        }
    /// <summary>
    /// Publishes the incoming audio description. The numeric channel and format codes go out as
    /// analog values, and each code is also translated into a text label for display.
    /// </summary>
    public void ONSOURCEAUDIOFEEDBACK ( object __sender__ )
        { 
        var __eventInfo__ = (AnthemMRXx40.SourceAudioEventArgs)__sender__;
        try
        { 
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 393;
        AUDIOINCHANNELS  .Value = (ushort) ( __eventInfo__ . state . Channels ) ; 
        __context__.SourceCodeLine = 394;
        AUDIOINFORMAT  .Value = (ushort) ( __eventInfo__ . state . Format ) ; 
        __context__.SourceCodeLine = 395;
        AUDIOINRATE  .UpdateValue ( __eventInfo__ . state . BitRate  ) ; 
        __context__.SourceCodeLine = 396;
        AUDIOINSAMPLE  .Value = (ushort) ( __eventInfo__ . state . SampleRate ) ; 
        __context__.SourceCodeLine = 397;
        AUDIOINBITDEPTH  .Value = (ushort) ( __eventInfo__ . state . BitDepth ) ; 
        __context__.SourceCodeLine = 398;
        AUDIOINNAME  .UpdateValue ( __eventInfo__ . state . Name  ) ; 
        __context__.SourceCodeLine = 400;
        // Channel codes 0 to 7 each map to a label. For example, 4 writes "5.1 Channels" and 6
        // writes "Atmos". Any other code matches no branch, so AUDIOINCHANNEL$ keeps its previous
        // text.
        ushort __case_id__234_0__ = (ushort)( __eventInfo__ . state . Channels ) ;
    
            if ( (__case_id__234_0__ == (0)))
        { 
        __context__.SourceCodeLine = 403;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "No Input"  ) ; 
        } 
        
        else if ( (__case_id__234_0__ == (1)))
        { 
        __context__.SourceCodeLine = 405;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "Other"  ) ; 
        } 
        
        else if ( (__case_id__234_0__ == (2)))
        { 
        __context__.SourceCodeLine = 407;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "Mono"  ) ; 
        } 
        
        else if ( (__case_id__234_0__ == (3)))
        { 
        __context__.SourceCodeLine = 409;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "2-Channel"  ) ; 
        } 
        
        else if ( (__case_id__234_0__ == (4)))
        { 
        __context__.SourceCodeLine = 411;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "5.1 Channels"  ) ; 
        } 
        
        else if ( (__case_id__234_0__ == (5)))
        { 
        __context__.SourceCodeLine = 413;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "7.1 Channels"  ) ; 
        } 
        
        else if ( (__case_id__234_0__ == (6)))
        { 
        __context__.SourceCodeLine = 415;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "Atmos"  ) ; 
        } 
        
        else if ( (__case_id__234_0__ == (7)))
        { 
        __context__.SourceCodeLine = 417;
        AUDIOINCHANNEL__DOLLAR__  .UpdateValue ( "DTS-X"  ) ; 
        } 
        
        
        __context__.SourceCodeLine = 420;
        // Format codes 0 to 7 map in the same way. For example, 2 writes "PCM" and 5 writes "DTS".
        // Any other code leaves AUDIOINFORMAT$ unchanged.
        ushort __case_id__250_0__ = (ushort)( __eventInfo__ . state . Format ) ;
    
            if ( (__case_id__250_0__ == (0)))
        { 
        __context__.SourceCodeLine = 423;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "No Input"  ) ; 
        } 
        
        else if ( (__case_id__250_0__ == (1)))
        { 
        __context__.SourceCodeLine = 425;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "Analog"  ) ; 
        } 
        
        else if ( (__case_id__250_0__ == (2)))
        { 
        __context__.SourceCodeLine = 427;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "PCM"  ) ; 
        } 
        
        else if ( (__case_id__250_0__ == (3)))
        { 
        __context__.SourceCodeLine = 429;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "Dolby"  ) ; 
        } 
        
        else if ( (__case_id__250_0__ == (4)))
        { 
        __context__.SourceCodeLine = 431;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "DSD"  ) ; 
        } 
        
        else if ( (__case_id__250_0__ == (5)))
        { 
        __context__.SourceCodeLine = 433;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "DTS"  ) ; 
        } 
        
        else if ( (__case_id__250_0__ == (6)))
        { 
        __context__.SourceCodeLine = 435;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "Atmos"  ) ; 
        } 
        
        else if ( (__case_id__250_0__ == (7)))
        { 
        __context__.SourceCodeLine = 437;
        AUDIOINFORMAT__DOLLAR__  .UpdateValue ( "DTS-X"  ) ; 
        } 
        
        
        } 
        finally { ObjectFinallyHandler(); }
        }
    /// <summary>
    /// Copies main and zone-2 state onto the feedback outputs. Each analog and digital output is
    /// written only when its value differs from the reported one, so unchanged state is not driven
    /// again. The volume text strings are the exception and are written every time.
    /// </summary>
    public void ONZONEFEEDBACK ( object __sender__ )
        { 
        var __eventInfo__ = (AnthemMRXx40.ZoneEventArgs)__sender__;
        try
        { 
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 443;
        Trace( "feedback updated") ; 
        __context__.SourceCodeLine = 445;
        // Listening mode is compared before the write. The same check-then-write step is repeated
        // for every numeric output below.
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (LISTENINGMODE_FB  .Value != __eventInfo__ . Main . ListeningMode))  )) 
            { 
            __context__.SourceCodeLine = 445;
            LISTENINGMODE_FB  .Value = (ushort) ( __eventInfo__ . Main . ListeningMode ) ; 
            } 
        
        __context__.SourceCodeLine = 447;
        // Updates the power pair if either output disagrees. For example, at start both outputs
        // are 0 and Power reports 0. The first test (0 != 0) fails, but the second (POWEROFF_FB 0
        // == Power 0) passes, so UPDATEPOWERFB runs and raises POWEROFF_FB to 1.
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (POWERON_FB  .Value != __eventInfo__ . Main . Power) )  ||  Functions.TestForTrue ( Functions.BoolToInt (POWEROFF_FB  .Value == __eventInfo__ . Main . Power) ) ) )) 
            { 
            __context__.SourceCodeLine = 447;
            UPDATEPOWERFB (  __context__ , (ushort)( __eventInfo__ . Main . Power )) ; 
            } 
        
        __context__.SourceCodeLine = 448;
        // The same two-sided test for the zone 2 pair, written through UPDATEZ2POWERFB.
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Z2POWERON_FB  .Value != __eventInfo__ . Zone2 . Power) )  ||  Functions.TestForTrue ( Functions.BoolToInt (Z2POWEROFF_FB  .Value == __eventInfo__ . Zone2 . Power) ) ) )) 
            { 
            __context__.SourceCodeLine = 448;
            UPDATEZ2POWERFB (  __context__ , (ushort)( __eventInfo__ . Zone2 . Power )) ; 
            } 
        
        __context__.SourceCodeLine = 450;
        // Mute feedback copies the reported value straight to the digital outputs, one for each
        // zone.
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (MUTE_FB  .Value != __eventInfo__ . Main . Mute))  )) 
            { 
            __context__.SourceCodeLine = 450;
            MUTE_FB  .Value = (ushort) ( __eventInfo__ . Main . Mute ) ; 
            } 
        
        __context__.SourceCodeLine = 451;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (Z2MUTE_FB  .Value != __eventInfo__ . Zone2 . Mute))  )) 
            { 
            __context__.SourceCodeLine = 451;
            Z2MUTE_FB  .Value = (ushort) ( __eventInfo__ . Zone2 . Mute ) ; 
            } 
        
        __context__.SourceCodeLine = 453;
        // Volume feedback for each zone is written only when it changes.
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (VOLUME_FB  .Value != __eventInfo__ . Main . Volume))  )) 
            { 
            __context__.SourceCodeLine = 453;
            VOLUME_FB  .Value = (ushort) ( __eventInfo__ . Main . Volume ) ; 
            } 
        
        __context__.SourceCodeLine = 454;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (Z2VOLUME_FB  .Value != __eventInfo__ . Zone2 . Volume))  )) 
            { 
            __context__.SourceCodeLine = 454;
            Z2VOLUME_FB  .Value = (ushort) ( __eventInfo__ . Zone2 . Volume ) ; 
            } 
        
        __context__.SourceCodeLine = 456;
        // The dB volume text is written without comparison, so every zone event rewrites both
        // strings.
        VOLUMEDB__DOLLAR__  .UpdateValue ( __eventInfo__ . Main . VolumeText  ) ; 
        __context__.SourceCodeLine = 457;
        Z2VOLUMEDB__DOLLAR__  .UpdateValue ( __eventInfo__ . Zone2 . VolumeText  ) ; 
        __context__.SourceCodeLine = 459;
        // SOURCE_FB set here is also the source argument for later ARC, SpeakerProfile and
        // DolbyRange commands.
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (SOURCE_FB  .Value != __eventInfo__ . Main . Source))  )) 
            { 
            __context__.SourceCodeLine = 459;
            SOURCE_FB  .Value = (ushort) ( __eventInfo__ . Main . Source ) ; 
            } 
        
        __context__.SourceCodeLine = 460;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (Z2SOURCE_FB  .Value != __eventInfo__ . Zone2 . Source))  )) 
            { 
            __context__.SourceCodeLine = 460;
            Z2SOURCE_FB  .Value = (ushort) ( __eventInfo__ . Zone2 . Source ) ; 
            } 
        
        __context__.SourceCodeLine = 462;
        // The video resolution is taken from the main zone only.
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (HORIZRESOLUTION  .Value != __eventInfo__ . Main . Horizontal))  )) 
            { 
            __context__.SourceCodeLine = 462;
            HORIZRESOLUTION  .Value = (ushort) ( __eventInfo__ . Main . Horizontal ) ; 
            } 
        
        __context__.SourceCodeLine = 463;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (VERTRESOLUTION  .Value != __eventInfo__ . Main . Vertical))  )) 
            { 
            __context__.SourceCodeLine = 463;
            VERTRESOLUTION  .Value = (ushort) ( __eventInfo__ . Main . Vertical ) ; 
            } 
        
        
        } 
        finally { ObjectFinallyHandler(); }
        }
    /// <summary>
    /// Shifts the 0-based profile reported by ANTHEM to the 1-based numbering used by the
    /// SPEAKERPROFILE input. For example, a reported profile of 0 shows as 1.
    /// </summary>
    public void ONSPEAKERPROFILEFEEDBACK ( object __sender__ )
        { 
        var __eventInfo__ = (AnthemMRXx40.SpeakerProfileEventArgs)__sender__;
        try
        { 
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 469;
        SPEAKERPROFILE_FB  .Value = (ushort) ( (__eventInfo__ . Profile + 1) ) ; 
        
        
        } 
        finally { ObjectFinallyHandler(); }
        }
    /// <summary>
    /// Because Send is a static event, every instance receives every outgoing command. Only a
    /// command whose ID equals this instance's INSTANCENAME is written to TX$, which keeps each
    /// device's commands on its own module's output.
    /// </summary>
    public void ONSEND ( object __sender__ )
        { 
        var __eventInfo__ = (AnthemMRXx40.SendEventArgs)__sender__;
        try
        { 
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 475;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (__eventInfo__ . ID != INSTANCENAME ))  )) 
            { 
            __context__.SourceCodeLine = 475;
            return ; 
            } 
        
        __context__.SourceCodeLine = 477;
        // Formats the command text into TX$ unchanged.
        MakeString ( TX__DOLLAR__ , "{0}", __eventInfo__ . Command) ; 
        
        
        } 
        finally { ObjectFinallyHandler(); }
        }
    /// <summary>
    /// Start-up entry point. It waits for framework initialization, records the instance name,
    /// subscribes this instance's handlers to the six static AnthemMRX events and clears SEMAPHORE.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 488;
        // INSTANCENAME must not be read before this returns, since GetSymbolInstanceName is only
        // called after it.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 489;
        // From here on, every ANTHEM call and every ONSEND comparison uses this name.
        INSTANCENAME  .UpdateValue ( GetSymbolInstanceName ( )  ) ; 
        __context__.SourceCodeLine = 491;
        // Each subscription goes to the AnthemMRX class, not to the ANTHEM object. Every module
        // instance adds its own handlers, and each is guarded by the shared static lock.
        try { g_criticalSection.Enter();
         AnthemMRXx40.AnthemMRX . Send  += new AnthemMRXx40.SendEventHandler( ONSEND ) ; } finally { g_criticalSection.Leave(); 
        }
        __context__.SourceCodeLine = 492;
        try { g_criticalSection.Enter();
         AnthemMRXx40.AnthemMRX . SystemFeedback  += new AnthemMRXx40.SystemEventHandler( ONSYSTEMFEEDBACK ) ; } finally { g_criticalSection.Leave(); 
        }
        __context__.SourceCodeLine = 493;
        try { g_criticalSection.Enter();
         AnthemMRXx40.AnthemMRX . ZoneFeedback  += new AnthemMRXx40.ZoneEventHandler( ONZONEFEEDBACK ) ; } finally { g_criticalSection.Leave(); 
        }
        __context__.SourceCodeLine = 494;
        try { g_criticalSection.Enter();
         AnthemMRXx40.AnthemMRX . InputNameFeedback  += new AnthemMRXx40.InputNameEventHandler( ONINPUTNAMEFEEDBACK ) ; } finally { g_criticalSection.Leave(); 
        }
        __context__.SourceCodeLine = 495;
        try { g_criticalSection.Enter();
         AnthemMRXx40.AnthemMRX . SourceAudioFeedback  += new AnthemMRXx40.SourceAudioEventHandler( ONSOURCEAUDIOFEEDBACK ) ; } finally { g_criticalSection.Leave(); 
        }
        __context__.SourceCodeLine = 496;
        try { g_criticalSection.Enter();
         AnthemMRXx40.AnthemMRX . SpeakerProfileFeedback  += new AnthemMRXx40.SpeakerProfileEventHandler( ONSPEAKERPROFILEFEEDBACK ) ; } finally { g_criticalSection.Leave(); 
        }
        __context__.SourceCodeLine = 498;
        // Clears the RX guard so that the first change on RX$ can enter the gather loop.
        SEMAPHORE = (ushort) ( 0 ) ; 
        
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
    
    /// <summary>
    /// Builds every signal object, registers each under its join key in the matching framework
    /// list, binds the wait delegates and attaches the input handlers, then sets up the NVRAM
    /// structure.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // Socket setup for the framework. Its ResolveHostName setting is copied into
        // InitialParametersClass.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // INSTANCENAME is allocated here with room for 20 ASCII characters. It is filled only
        // later, in FunctionMain.
        INSTANCENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        
        // Each signal is constructed with its key and then added to the list under that same key.
        // The following blocks repeat this pattern for every input and output.
        ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE__DigitalInput__, ENABLE );
        
        POWERON = new Crestron.Logos.SplusObjects.DigitalInput( POWERON__DigitalInput__, this );
        m_DigitalInputList.Add( POWERON__DigitalInput__, POWERON );
        
        POWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( POWEROFF__DigitalInput__, this );
        m_DigitalInputList.Add( POWEROFF__DigitalInput__, POWEROFF );
        
        VOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEUP__DigitalInput__, this );
        m_DigitalInputList.Add( VOLUMEUP__DigitalInput__, VOLUMEUP );
        
        VOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEDOWN__DigitalInput__, this );
        m_DigitalInputList.Add( VOLUMEDOWN__DigitalInput__, VOLUMEDOWN );
        
        VOLUMEDBUP = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEDBUP__DigitalInput__, this );
        m_DigitalInputList.Add( VOLUMEDBUP__DigitalInput__, VOLUMEDBUP );
        
        VOLUMEDBDOWN = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEDBDOWN__DigitalInput__, this );
        m_DigitalInputList.Add( VOLUMEDBDOWN__DigitalInput__, VOLUMEDBDOWN );
        
        MUTEON = new Crestron.Logos.SplusObjects.DigitalInput( MUTEON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEON__DigitalInput__, MUTEON );
        
        MUTEOFF = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTEOFF__DigitalInput__, MUTEOFF );
        
        MUTETOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( MUTETOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( MUTETOGGLE__DigitalInput__, MUTETOGGLE );
        
        DOLBYCENTRESPREADON = new Crestron.Logos.SplusObjects.DigitalInput( DOLBYCENTRESPREADON__DigitalInput__, this );
        m_DigitalInputList.Add( DOLBYCENTRESPREADON__DigitalInput__, DOLBYCENTRESPREADON );
        
        DOLBYCENTRESPREADOFF = new Crestron.Logos.SplusObjects.DigitalInput( DOLBYCENTRESPREADOFF__DigitalInput__, this );
        m_DigitalInputList.Add( DOLBYCENTRESPREADOFF__DigitalInput__, DOLBYCENTRESPREADOFF );
        
        BASSUP = new Crestron.Logos.SplusObjects.DigitalInput( BASSUP__DigitalInput__, this );
        m_DigitalInputList.Add( BASSUP__DigitalInput__, BASSUP );
        
        BASSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( BASSDOWN__DigitalInput__, this );
        m_DigitalInputList.Add( BASSDOWN__DigitalInput__, BASSDOWN );
        
        TREBLEUP = new Crestron.Logos.SplusObjects.DigitalInput( TREBLEUP__DigitalInput__, this );
        m_DigitalInputList.Add( TREBLEUP__DigitalInput__, TREBLEUP );
        
        TREBLEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( TREBLEDOWN__DigitalInput__, this );
        m_DigitalInputList.Add( TREBLEDOWN__DigitalInput__, TREBLEDOWN );
        
        BALANCELEFT = new Crestron.Logos.SplusObjects.DigitalInput( BALANCELEFT__DigitalInput__, this );
        m_DigitalInputList.Add( BALANCELEFT__DigitalInput__, BALANCELEFT );
        
        BALANCERIGHT = new Crestron.Logos.SplusObjects.DigitalInput( BALANCERIGHT__DigitalInput__, this );
        m_DigitalInputList.Add( BALANCERIGHT__DigitalInput__, BALANCERIGHT );
        
        MESSAGEDISPLAY = new Crestron.Logos.SplusObjects.DigitalInput( MESSAGEDISPLAY__DigitalInput__, this );
        m_DigitalInputList.Add( MESSAGEDISPLAY__DigitalInput__, MESSAGEDISPLAY );
        
        TRIGGER1 = new Crestron.Logos.SplusObjects.DigitalInput( TRIGGER1__DigitalInput__, this );
        m_DigitalInputList.Add( TRIGGER1__DigitalInput__, TRIGGER1 );
        
        TRIGGER2 = new Crestron.Logos.SplusObjects.DigitalInput( TRIGGER2__DigitalInput__, this );
        m_DigitalInputList.Add( TRIGGER2__DigitalInput__, TRIGGER2 );
        
        TRIGGER3 = new Crestron.Logos.SplusObjects.DigitalInput( TRIGGER3__DigitalInput__, this );
        m_DigitalInputList.Add( TRIGGER3__DigitalInput__, TRIGGER3 );
        
        ARC_ON = new Crestron.Logos.SplusObjects.DigitalInput( ARC_ON__DigitalInput__, this );
        m_DigitalInputList.Add( ARC_ON__DigitalInput__, ARC_ON );
        
        ARC_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ARC_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( ARC_OFF__DigitalInput__, ARC_OFF );
        
        SETUP = new Crestron.Logos.SplusObjects.DigitalInput( SETUP__DigitalInput__, this );
        m_DigitalInputList.Add( SETUP__DigitalInput__, SETUP );
        
        Z2POWERON = new Crestron.Logos.SplusObjects.DigitalInput( Z2POWERON__DigitalInput__, this );
        m_DigitalInputList.Add( Z2POWERON__DigitalInput__, Z2POWERON );
        
        Z2POWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( Z2POWEROFF__DigitalInput__, this );
        m_DigitalInputList.Add( Z2POWEROFF__DigitalInput__, Z2POWEROFF );
        
        Z2VOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( Z2VOLUMEUP__DigitalInput__, this );
        m_DigitalInputList.Add( Z2VOLUMEUP__DigitalInput__, Z2VOLUMEUP );
        
        Z2VOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( Z2VOLUMEDOWN__DigitalInput__, this );
        m_DigitalInputList.Add( Z2VOLUMEDOWN__DigitalInput__, Z2VOLUMEDOWN );
        
        Z2VOLUMEDBUP = new Crestron.Logos.SplusObjects.DigitalInput( Z2VOLUMEDBUP__DigitalInput__, this );
        m_DigitalInputList.Add( Z2VOLUMEDBUP__DigitalInput__, Z2VOLUMEDBUP );
        
        Z2VOLUMEDBDOWN = new Crestron.Logos.SplusObjects.DigitalInput( Z2VOLUMEDBDOWN__DigitalInput__, this );
        m_DigitalInputList.Add( Z2VOLUMEDBDOWN__DigitalInput__, Z2VOLUMEDBDOWN );
        
        Z2MUTEON = new Crestron.Logos.SplusObjects.DigitalInput( Z2MUTEON__DigitalInput__, this );
        m_DigitalInputList.Add( Z2MUTEON__DigitalInput__, Z2MUTEON );
        
        Z2MUTEOFF = new Crestron.Logos.SplusObjects.DigitalInput( Z2MUTEOFF__DigitalInput__, this );
        m_DigitalInputList.Add( Z2MUTEOFF__DigitalInput__, Z2MUTEOFF );
        
        Z2MUTETOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( Z2MUTETOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( Z2MUTETOGGLE__DigitalInput__, Z2MUTETOGGLE );
        
        // Digital outputs are registered in the same way, with keys 0 to 9.
        POWERON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWERON_FB__DigitalOutput__, POWERON_FB );
        
        POWEROFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWEROFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWEROFF_FB__DigitalOutput__, POWEROFF_FB );
        
        MUTE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MUTE_FB__DigitalOutput__, MUTE_FB );
        
        DOLBYCENTRESPREAD_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DOLBYCENTRESPREAD_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DOLBYCENTRESPREAD_ON_FB__DigitalOutput__, DOLBYCENTRESPREAD_ON_FB );
        
        DOLBYCENTRESPREAD_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DOLBYCENTRESPREAD_OFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DOLBYCENTRESPREAD_OFF_FB__DigitalOutput__, DOLBYCENTRESPREAD_OFF_FB );
        
        ARC_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ARC_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ARC_ON_FB__DigitalOutput__, ARC_ON_FB );
        
        ARC_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ARC_OFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ARC_OFF_FB__DigitalOutput__, ARC_OFF_FB );
        
        Z2POWERON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( Z2POWERON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( Z2POWERON_FB__DigitalOutput__, Z2POWERON_FB );
        
        Z2POWEROFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( Z2POWEROFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( Z2POWEROFF_FB__DigitalOutput__, Z2POWEROFF_FB );
        
        Z2MUTE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( Z2MUTE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( Z2MUTE_FB__DigitalOutput__, Z2MUTE_FB );
        
        // Analog inputs take keys 0 to 8 in m_AnalogInputList.
        SOURCE = new Crestron.Logos.SplusObjects.AnalogInput( SOURCE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SOURCE__AnalogSerialInput__, SOURCE );
        
        VOLUME = new Crestron.Logos.SplusObjects.AnalogInput( VOLUME__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VOLUME__AnalogSerialInput__, VOLUME );
        
        Z2SOURCE = new Crestron.Logos.SplusObjects.AnalogInput( Z2SOURCE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( Z2SOURCE__AnalogSerialInput__, Z2SOURCE );
        
        Z2VOLUME = new Crestron.Logos.SplusObjects.AnalogInput( Z2VOLUME__AnalogSerialInput__, this );
        m_AnalogInputList.Add( Z2VOLUME__AnalogSerialInput__, Z2VOLUME );
        
        SPEAKERPROFILE = new Crestron.Logos.SplusObjects.AnalogInput( SPEAKERPROFILE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SPEAKERPROFILE__AnalogSerialInput__, SPEAKERPROFILE );
        
        LISTENINGMODE = new Crestron.Logos.SplusObjects.AnalogInput( LISTENINGMODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LISTENINGMODE__AnalogSerialInput__, LISTENINGMODE );
        
        DOLBYRANGE = new Crestron.Logos.SplusObjects.AnalogInput( DOLBYRANGE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( DOLBYRANGE__AnalogSerialInput__, DOLBYRANGE );
        
        IRCOMMAND = new Crestron.Logos.SplusObjects.AnalogInput( IRCOMMAND__AnalogSerialInput__, this );
        m_AnalogInputList.Add( IRCOMMAND__AnalogSerialInput__, IRCOMMAND );
        
        Z2IRCOMMAND = new Crestron.Logos.SplusObjects.AnalogInput( Z2IRCOMMAND__AnalogSerialInput__, this );
        m_AnalogInputList.Add( Z2IRCOMMAND__AnalogSerialInput__, Z2IRCOMMAND );
        
        // Analog outputs take keys 0 to 13 in m_AnalogOutputList.
        TOTALINPUTS = new Crestron.Logos.SplusObjects.AnalogOutput( TOTALINPUTS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TOTALINPUTS__AnalogSerialOutput__, TOTALINPUTS );
        
        SOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SOURCE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SOURCE_FB__AnalogSerialOutput__, SOURCE_FB );
        
        VOLUME_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUME_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VOLUME_FB__AnalogSerialOutput__, VOLUME_FB );
        
        Z2SOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( Z2SOURCE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( Z2SOURCE_FB__AnalogSerialOutput__, Z2SOURCE_FB );
        
        Z2VOLUME_FB = new Crestron.Logos.SplusObjects.AnalogOutput( Z2VOLUME_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( Z2VOLUME_FB__AnalogSerialOutput__, Z2VOLUME_FB );
        
        SPEAKERPROFILE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SPEAKERPROFILE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SPEAKERPROFILE_FB__AnalogSerialOutput__, SPEAKERPROFILE_FB );
        
        LISTENINGMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LISTENINGMODE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LISTENINGMODE_FB__AnalogSerialOutput__, LISTENINGMODE_FB );
        
        DOLBYNORMALIZATIONDB = new Crestron.Logos.SplusObjects.AnalogOutput( DOLBYNORMALIZATIONDB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DOLBYNORMALIZATIONDB__AnalogSerialOutput__, DOLBYNORMALIZATIONDB );
        
        AUDIOINCHANNELS = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIOINCHANNELS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIOINCHANNELS__AnalogSerialOutput__, AUDIOINCHANNELS );
        
        AUDIOINFORMAT = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIOINFORMAT__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIOINFORMAT__AnalogSerialOutput__, AUDIOINFORMAT );
        
        AUDIOINSAMPLE = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIOINSAMPLE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIOINSAMPLE__AnalogSerialOutput__, AUDIOINSAMPLE );
        
        AUDIOINBITDEPTH = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIOINBITDEPTH__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIOINBITDEPTH__AnalogSerialOutput__, AUDIOINBITDEPTH );
        
        HORIZRESOLUTION = new Crestron.Logos.SplusObjects.AnalogOutput( HORIZRESOLUTION__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( HORIZRESOLUTION__AnalogSerialOutput__, HORIZRESOLUTION );
        
        VERTRESOLUTION = new Crestron.Logos.SplusObjects.AnalogOutput( VERTRESOLUTION__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VERTRESOLUTION__AnalogSerialOutput__, VERTRESOLUTION );
        
        // Loop index i runs from 0 to 2. Array slot i+1 gets key 10+i, so slot 1 is key 10 and
        // slot 3 is key 12. Each input holds up to 32 characters.
        CUSTOMMESSAGE = new InOutArray<StringInput>( 3, this );
        for( uint i = 0; i < 3; i++ )
        {
            CUSTOMMESSAGE[i+1] = new Crestron.Logos.SplusObjects.StringInput( CUSTOMMESSAGE__AnalogSerialInput__ + i, CUSTOMMESSAGE__AnalogSerialInput__, 32, this );
            m_StringInputList.Add( CUSTOMMESSAGE__AnalogSerialInput__ + i, CUSTOMMESSAGE[i+1] );
        }
        
        TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
        
        VOLUMEDB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VOLUMEDB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( VOLUMEDB__DOLLAR____AnalogSerialOutput__, VOLUMEDB__DOLLAR__ );
        
        Z2VOLUMEDB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( Z2VOLUMEDB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( Z2VOLUMEDB__DOLLAR____AnalogSerialOutput__, Z2VOLUMEDB__DOLLAR__ );
        
        FIRMWARE = new Crestron.Logos.SplusObjects.StringOutput( FIRMWARE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( FIRMWARE__AnalogSerialOutput__, FIRMWARE );
        
        MODEL = new Crestron.Logos.SplusObjects.StringOutput( MODEL__AnalogSerialOutput__, this );
        m_StringOutputList.Add( MODEL__AnalogSerialOutput__, MODEL );
        
        DSPVERSION = new Crestron.Logos.SplusObjects.StringOutput( DSPVERSION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DSPVERSION__AnalogSerialOutput__, DSPVERSION );
        
        LCDCVERSION = new Crestron.Logos.SplusObjects.StringOutput( LCDCVERSION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( LCDCVERSION__AnalogSerialOutput__, LCDCVERSION );
        
        SERIAL = new Crestron.Logos.SplusObjects.StringOutput( SERIAL__AnalogSerialOutput__, this );
        m_StringOutputList.Add( SERIAL__AnalogSerialOutput__, SERIAL );
        
        BUILDDATE = new Crestron.Logos.SplusObjects.StringOutput( BUILDDATE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( BUILDDATE__AnalogSerialOutput__, BUILDDATE );
        
        HARDWARE = new Crestron.Logos.SplusObjects.StringOutput( HARDWARE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( HARDWARE__AnalogSerialOutput__, HARDWARE );
        
        NETSOFTWARE = new Crestron.Logos.SplusObjects.StringOutput( NETSOFTWARE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( NETSOFTWARE__AnalogSerialOutput__, NETSOFTWARE );
        
        NETHARDWARE = new Crestron.Logos.SplusObjects.StringOutput( NETHARDWARE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( NETHARDWARE__AnalogSerialOutput__, NETHARDWARE );
        
        AUDIOINCHANNEL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( AUDIOINCHANNEL__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( AUDIOINCHANNEL__DOLLAR____AnalogSerialOutput__, AUDIOINCHANNEL__DOLLAR__ );
        
        AUDIOINFORMAT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( AUDIOINFORMAT__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( AUDIOINFORMAT__DOLLAR____AnalogSerialOutput__, AUDIOINFORMAT__DOLLAR__ );
        
        AUDIOINNAME = new Crestron.Logos.SplusObjects.StringOutput( AUDIOINNAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( AUDIOINNAME__AnalogSerialOutput__, AUDIOINNAME );
        
        AUDIOINRATE = new Crestron.Logos.SplusObjects.StringOutput( AUDIOINRATE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( AUDIOINRATE__AnalogSerialOutput__, AUDIOINRATE );
        
        // Profile-name outputs: slot i+1 gets key 30+i, covering keys 30 to 33.
        SPEAKERPROFILENAME = new InOutArray<StringOutput>( 4, this );
        for( uint i = 0; i < 4; i++ )
        {
            SPEAKERPROFILENAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SPEAKERPROFILENAME__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( SPEAKERPROFILENAME__AnalogSerialOutput__ + i, SPEAKERPROFILENAME[i+1] );
        }
        
        // Input-name outputs: slot i+1 gets key 34+i. For example, INPUTNAME[30] sits on key 63.
        INPUTNAME = new InOutArray<StringOutput>( 30, this );
        for( uint i = 0; i < 30; i++ )
        {
            INPUTNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( INPUTNAME__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( INPUTNAME__AnalogSerialOutput__ + i, INPUTNAME[i+1] );
        }
        
        // The RX$ buffer holds 255 characters and uses key 9, between the analog inputs and
        // CUSTOMMESSAGE.
        RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 255, this );
        m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
        
        CONNECTIONTYPE = new Crestron.Logos.SplusObjects.UShortParameter( CONNECTIONTYPE__Parameter__, this );
        m_ParameterList.Add( CONNECTIONTYPE__Parameter__, CONNECTIONTYPE );
        
        
        // The wait delegates are bound before any handler is attached, so INIT always has
        // callbacks to schedule.
        __SPLS_TMPVAR__WAITLABEL_6___Callback = this.__SPLS_TMPVAR__WAITLABEL_6___CallbackFn;
        __SPLS_TMPVAR__WAITLABEL_7___Callback = this.__SPLS_TMPVAR__WAITLABEL_7___CallbackFn;
        __SPLS_TMPVAR__WAITLABEL_8___Callback = this.__SPLS_TMPVAR__WAITLABEL_8___CallbackFn;
        
        
        // Most inputs react only to a push. MESSAGEDISPLAY, TRIGGER1 to 3 and SETUP also have
        // release handlers, because their commands follow the input level.
        ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_OnPush_0, false ) );
        POWERON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWERON_OnPush_1, false ) );
        POWEROFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWEROFF_OnPush_2, false ) );
        VOLUMEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUMEUP_OnPush_3, false ) );
        VOLUMEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUMEDOWN_OnPush_4, false ) );
        VOLUMEDBUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUMEDBUP_OnPush_5, false ) );
        VOLUMEDBDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOLUMEDBDOWN_OnPush_6, false ) );
        MUTEON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEON_OnPush_7, false ) );
        MUTEOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTEOFF_OnPush_8, false ) );
        MUTETOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTETOGGLE_OnPush_9, false ) );
        DOLBYCENTRESPREADON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBYCENTRESPREADON_OnPush_10, false ) );
        DOLBYCENTRESPREADOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DOLBYCENTRESPREADOFF_OnPush_11, false ) );
        BASSUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( BASSUP_OnPush_12, false ) );
        BASSDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( BASSDOWN_OnPush_13, false ) );
        TREBLEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( TREBLEUP_OnPush_14, false ) );
        TREBLEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( TREBLEDOWN_OnPush_15, false ) );
        BALANCELEFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( BALANCELEFT_OnPush_16, false ) );
        BALANCERIGHT.OnDigitalPush.Add( new InputChangeHandlerWrapper( BALANCERIGHT_OnPush_17, false ) );
        MESSAGEDISPLAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( MESSAGEDISPLAY_OnPush_18, false ) );
        MESSAGEDISPLAY.OnDigitalRelease.Add( new InputChangeHandlerWrapper( MESSAGEDISPLAY_OnRelease_19, false ) );
        TRIGGER1.OnDigitalPush.Add( new InputChangeHandlerWrapper( TRIGGER1_OnPush_20, false ) );
        TRIGGER1.OnDigitalRelease.Add( new InputChangeHandlerWrapper( TRIGGER1_OnRelease_21, false ) );
        TRIGGER2.OnDigitalPush.Add( new InputChangeHandlerWrapper( TRIGGER2_OnPush_22, false ) );
        TRIGGER2.OnDigitalRelease.Add( new InputChangeHandlerWrapper( TRIGGER2_OnRelease_23, false ) );
        TRIGGER3.OnDigitalPush.Add( new InputChangeHandlerWrapper( TRIGGER3_OnPush_24, false ) );
        TRIGGER3.OnDigitalRelease.Add( new InputChangeHandlerWrapper( TRIGGER3_OnRelease_25, false ) );
        ARC_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( ARC_ON_OnPush_26, false ) );
        ARC_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( ARC_OFF_OnPush_27, false ) );
        SETUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETUP_OnPush_28, false ) );
        SETUP.OnDigitalRelease.Add( new InputChangeHandlerWrapper( SETUP_OnRelease_29, false ) );
        Z2POWERON.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2POWERON_OnPush_30, false ) );
        Z2POWEROFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2POWEROFF_OnPush_31, false ) );
        Z2VOLUMEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2VOLUMEUP_OnPush_32, false ) );
        Z2VOLUMEDBUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2VOLUMEDBUP_OnPush_33, false ) );
        Z2VOLUMEDBDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2VOLUMEDBDOWN_OnPush_34, false ) );
        Z2VOLUMEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2VOLUMEDOWN_OnPush_35, false ) );
        Z2MUTEON.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2MUTEON_OnPush_36, false ) );
        Z2MUTEOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2MUTEOFF_OnPush_37, false ) );
        Z2MUTETOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( Z2MUTETOGGLE_OnPush_38, false ) );
        SOURCE.OnAnalogChange.Add( new InputChangeHandlerWrapper( SOURCE_OnChange_39, false ) );
        VOLUME.OnAnalogChange.Add( new InputChangeHandlerWrapper( VOLUME_OnChange_40, false ) );
        Z2SOURCE.OnAnalogChange.Add( new InputChangeHandlerWrapper( Z2SOURCE_OnChange_41, false ) );
        Z2VOLUME.OnAnalogChange.Add( new InputChangeHandlerWrapper( Z2VOLUME_OnChange_42, false ) );
        SPEAKERPROFILE.OnAnalogChange.Add( new InputChangeHandlerWrapper( SPEAKERPROFILE_OnChange_43, false ) );
        LISTENINGMODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( LISTENINGMODE_OnChange_44, false ) );
        DOLBYRANGE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DOLBYRANGE_OnChange_45, false ) );
        IRCOMMAND.OnAnalogChange.Add( new InputChangeHandlerWrapper( IRCOMMAND_OnChange_46, false ) );
        Z2IRCOMMAND.OnAnalogChange.Add( new InputChangeHandlerWrapper( Z2IRCOMMAND_OnChange_47, false ) );
        // All three CUSTOMMESSAGE elements share one handler, which reads the changed index from
        // the event at run time.
        for( uint i = 0; i < 3; i++ )
            CUSTOMMESSAGE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMMESSAGE_OnChange_48, false ) );
            
        RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RX__DOLLAR___OnChange_49, false ) );
        
        // Populates the empty NVRAM structure and hands it to the framework through NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates this instance's own AnthemMRX object. Its events are static, however, so feedback is
    /// shared across all instances.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        ANTHEM  = new AnthemMRXx40.AnthemMRX();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and encoding through to SplusObject. All signal setup
    /// happens in LogosSplusInitialize instead.
    /// </summary>
    public UserModuleClass_ANTHEN_MRX_X40 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
     /// <summary>
     /// Returns 1 for a null reference and 0 otherwise, as an integer rather than a bool.
     /// </summary>
     public int IsNull( object obj ) { if (obj == null) return 1; else return 0; }
     
     /// <summary>
     /// Empty NVRAM structure type. It has no members beyond the caller-taking constructor.
     /// </summary>
     [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Wrapper over CEvent that turns each bool result into 1 or 0. For example, Wait returns 1
    /// when the base Wait returns true within the timeout.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public new void Close() { base.Close(); }
        public new int Reset() { return base.Reset() ? 1 : 0; }
        public new int Set() { return base.Set() ? 1 : 0; }
        public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    
    /// <summary>
    /// Wrapper over CMutex with the same bool-to-int conversion. WaitForMutex returns 1 when the
    /// base call returns true.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    
    
    /// <summary>
    /// First delayed query. It removes its own wait from the pending list, then asks ANTHEM for
    /// status under this instance's name. Exceptions go to ObjectCatchHandler.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_6___CallbackFn( object stateInfo )
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
            try
            {
                
                __context__.SourceCodeLine = 115;
                ANTHEM . GetStatus ( INSTANCENAME  .ToString()) ; 
                
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
        
    }
    
    /// <summary>
    /// Second delayed query. It follows the same pattern and requests the speaker profiles.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_7___CallbackFn( object stateInfo )
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
            try
            {
                
                __context__.SourceCodeLine = 116;
                ANTHEM . GetProfiles ( INSTANCENAME  .ToString()) ; 
                
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
        
    }
    
    /// <summary>
    /// Third delayed query. It follows the same pattern and requests the zone state.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_8___CallbackFn( object stateInfo )
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
            try
            {
                
                __context__.SourceCodeLine = 117;
                ANTHEM . GetZoneState ( INSTANCENAME  .ToString()) ; 
                
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
        
    }
    
    /// <summary>
    /// Schedules the three queries with delays of 250, 500 and 750, so status, profiles and zone
    /// state go out in that order at equal intervals. INIT itself returns at once, without waiting
    /// for any of them.
    /// </summary>
    void INIT (  SplusExecutionContext __context__ ) 
        {
        
        __context__.SourceCodeLine = 115;
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_6__" , 250 , __SPLS_TMPVAR__WAITLABEL_6___Callback ) ;
        __context__.SourceCodeLine = 116;
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_7__" , 500 , __SPLS_TMPVAR__WAITLABEL_7___Callback ) ;
        __context__.SourceCodeLine = 117;
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_8__" , 750 , __SPLS_TMPVAR__WAITLABEL_8___Callback ) ;
        
        }
        
    /// <summary>
    /// Drives the main-zone power pair from one state value. For example, STATE 1 gives POWERON_FB
    /// 1 and POWEROFF_FB 0, while STATE 0 gives POWERON_FB 0 and POWEROFF_FB 1. Any value other
    /// than 1 sets POWEROFF_FB to 1.
    /// </summary>
    void UPDATEPOWERFB (  SplusExecutionContext __context__, ushort STATE ) 
        {
        
        __context__.SourceCodeLine = 122;
        POWERON_FB  .Value = (ushort) ( STATE ) ; 
        __context__.SourceCodeLine = 123;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (STATE == 1))  )) 
            { 
            __context__.SourceCodeLine = 123;
            POWEROFF_FB  .Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 124;
            POWEROFF_FB  .Value = (ushort) ( 1 ) ; 
            } 
        
        
        }
        
    /// <summary>
    /// The same mapping for zone 2. Z2POWERON_FB takes STATE, and Z2POWEROFF_FB is 0 only when
    /// STATE is exactly 1.
    /// </summary>
    void UPDATEZ2POWERFB (  SplusExecutionContext __context__, ushort STATE ) 
        {
        
        __context__.SourceCodeLine = 129;
        Z2POWERON_FB  .Value = (ushort) ( STATE ) ; 
        __context__.SourceCodeLine = 130;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt (STATE == 1))  )) 
            { 
            __context__.SourceCodeLine = 130;
            Z2POWEROFF_FB  .Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 131;
            Z2POWEROFF_FB  .Value = (ushort) ( 1 ) ; 
            } 
        
        
        }
        
    }
}
