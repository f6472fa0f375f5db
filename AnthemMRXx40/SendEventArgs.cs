/*
 * Carries one outgoing command string and the instance it belongs to, so one static Send event can
 * serve several devices. The subscriber does the actual transmission of Command.
 */
using System;





namespace AnthemMRXx40
{
    public class SendEventArgs : EventArgs
    {
        #region Properties
        
           private string _command;
           
           private string _id;
	
                
        public string Command
        {
             get{ return _command; }
             set{ _command = value; }
         }
               
        public string ID
        {
             get{ return _id; }
             set{ _id = value; }
        }
	
        #endregion
        
        #region Constructors
        
	public SendEventArgs ()
	{
	}
            
        /// <summary>
        /// Parameter order is instance first, then command; they are stored as ID and Command.
        /// </summary>
        public SendEventArgs (string instance, string command)
        {
            Command = command;
            ID = instance;
        }
        
        #endregion
        
        
        
        
    }
}
