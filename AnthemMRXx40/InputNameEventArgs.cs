/*
 * Carries one input's number and name from UpdateNames to InputNameFeedback subscribers. The
 * parameterless constructor leaves Number at 0 and Name null.
 */
using System;





namespace AnthemMRXx40
{
    public class InputNameEventArgs : EventArgs
    {
        #region Properties
        
           private ushort _number;
           
           private string _name;
                
        public ushort Number
        {
            get{ return _number; }
            set{ _number = value; }
        }
           
        public string Name
        {
            get{ return _name; }
            set{ _name = value; }
        }
	
        #endregion
        
        #region Constructors
        
	public InputNameEventArgs ()
	{
	}
            
        /// <summary>
        /// InputNumber is the 1-based slot in MRXInputNames that InputName came from.
        /// </summary>
        public InputNameEventArgs (ushort InputNumber, string InputName)
        {
            Number = InputNumber;
            Name = InputName;
        }
        
        #endregion
        
    }
}
