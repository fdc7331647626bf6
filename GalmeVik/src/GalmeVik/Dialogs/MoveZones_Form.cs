/*
 * Lets the user nudge zones by a chosen number of pixels with four arrow buttons, forwarding each
 * move to an IMoveZones object supplied by the caller. ShowDialog stores that object before
 * opening the dialog with no setup callback. Each button handler maps its direction to a signed
 * vertical or horizontal offset.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public partial class MoveZones_Form : OIForm
    {
        private enum Direction_Enum
        {
            Move_Up,
            Move_Left,
            Move_Down,
            Move_Right
        }

        private IMoveZones _moveInterface;

        /// <summary>
        /// Initializes a new instance of the MoveZones_Form class.
        /// </summary>
        public MoveZones_Form()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, IMoveZones move_interface)
        {
            // MoveZone calls through this field, so it is set before the dialog can raise any
            // click.
            _moveInterface = move_interface;
            return base.ShowDialog(context, owner, null);
        }

        /// <summary>
        /// Up and Down change the first argument, and Left and Right change the second; with the
        /// spinner at its default 25, Left calls MoveZones(0, -25) and Down calls MoveZones(25, 0).
        /// </summary>
        private void MoveZone(Direction_Enum move_direction)
        {
            // The spinner is limited to whole values from 1 to 1000, so this yields a positive
            // integer and the sign comes only from the direction.
            var shiftAmount = Convert.ToInt32(PixelShift_UpDown.Value);
            switch (move_direction)
            {
                case Direction_Enum.Move_Up:
                    _moveInterface.MoveZones(shiftAmount * -1, 0);
                    break;

                case Direction_Enum.Move_Left:
                    _moveInterface.MoveZones(0, shiftAmount * -1);
                    break;

                case Direction_Enum.Move_Down:
                    _moveInterface.MoveZones(shiftAmount, 0);
                    break;

                case Direction_Enum.Move_Right:
                    _moveInterface.MoveZones(0, shiftAmount);
                    break;
            }
        }

        #region UI Events

        private void Up_Button_Click(object sender, EventArgs e)
        {
            MoveZone(Direction_Enum.Move_Up);
        }

        private void Right_Button_Click(object sender, EventArgs e)
        {
            MoveZone(Direction_Enum.Move_Right);
        }

        private void Left_Button_Click(object sender, EventArgs e)
        {
            MoveZone(Direction_Enum.Move_Left);
        }

        private void Down_Button_Click(object sender, EventArgs e)
        {
            MoveZone(Direction_Enum.Move_Down);
        }

        private void PixelShift_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        #endregion UI Events
    }
}
