/*
 * Holds the per-zone state list, which AnthemProcess fills with exactly two entries.
 */
using System.Collections.Generic;





namespace AnthemMRXx40
{
    public class State
    {
    
        public List<ZoneState> ZoneStates = new List<ZoneState>();

    }
}
