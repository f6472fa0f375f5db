/*
 * Wraps the shared SystemState for SystemFeedback. It holds a reference, not a snapshot, so fields
 * parsed later show through the same object.
 */
using System;





namespace AnthemMRXx40
{
    public class SystemEventArgs : EventArgs
    {
        #region Properties
        
           private SystemState _system;
            
        public SystemState System
        {
            get{ return _system; }
            set{ _system = value; }
        }
	
        #endregion
        
        #region Constructors
        
	public SystemEventArgs ()
	{
	}
            
        public SystemEventArgs (SystemState system)
        {
            this.System = system;
        }
        
        #endregion
        
    }
}
