/*
 * Carries the speaker profile most recently parsed from an input reply; AnthemMRX raises it after
 * every I-prefixed reply.
 */
using System;





namespace AnthemMRXx40
{
    public class SpeakerProfileEventArgs : EventArgs
    {
        #region Properties
        
           private ushort _profile;
            
        public ushort Profile
        {
            get{ return _profile; }
            set{ _profile = value; }
        }
	
        #endregion
        
        #region Constructors
        
	public SpeakerProfileEventArgs ()
	{
	}
            
        public SpeakerProfileEventArgs (ushort profile)
        {
            Profile = profile;
        }
        
        #endregion
        
    }
}
