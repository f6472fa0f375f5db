/*
 * Wraps the shared ZoneAudio record for SourceAudioFeedback. state references the live object, so
 * later format replies change what it shows.
 */
using System;





namespace AnthemMRXx40
{
    public class SourceAudioEventArgs : EventArgs
    {
        #region Properties
        
           private ZoneAudio _state;
        
        public ZoneAudio state
        {
            get{ return _state; }
            set{ _state = value; }
        }
	
        #endregion
        
        #region Constructors
        
	public SourceAudioEventArgs ()
	{
	}
            
        public SourceAudioEventArgs (ZoneAudio audioState)
        {
            state = audioState;
        }
        
        #endregion
        
    }
}
