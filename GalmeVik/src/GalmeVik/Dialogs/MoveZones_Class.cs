using GalmeVik.Common;

//********************************************************************************************
//* Description  : The MoveZones_Class.CS File contains
//*              : the IMoveZones interface implementation code.
//********************************************************************************************
namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Forwards zone moves from an IMoveZones user to the zone form it was built with.
    /// </summary>
    public class MoveZones_Class : IMoveZones
    {             
        private DefineZones_Form _parentForm;
        public MoveZones_Class(ref DefineZones_Form parent_form)
        {
            _parentForm = parent_form;    

            return;
        }

        //********************************************************************************************
        /// <summary>
        /// This function is the implementation of IMoveZones interface's MoveZone function.
        /// This function calls DefineZones_Form.MoveDataZones function.
        /// </summary>
        //********************************************************************************************
        public void MoveZones(int down_value, int right_value)
        {
            _parentForm.MoveZones(down_value, right_value);
        }
    }
}
