/*
 * Exposes both zones' state to ZoneFeedback subscribers.
 */
using System;





namespace AnthemMRXx40
{
    public class ZoneEventArgs : EventArgs
    {
        #region Properties
        
           private ZoneState _main;
           
           private ZoneState _zone2;
	
                
        public ZoneState Main
        {
             get{ return _main; }
             set{ _main = value; }
         }
               
        public ZoneState Zone2
        {
             get{ return _zone2; }
             set{ _zone2 = value; }
        }
	
        #endregion
        
        #region Constructors
        
	public ZoneEventArgs ()
	{
	}
            
        /// <summary>
        /// Main and Zone2 reference the live ZoneState objects at indices 0 and 1. A list with
        /// fewer than two entries throws ArgumentOutOfRangeException.
        /// </summary>
        public ZoneEventArgs (State state)
        {
            Main = state.ZoneStates[0];
            Zone2 = state.ZoneStates[1];
        }
        
        #endregion
    }
}
