/*
 * Adapts an ItemProgress to the IStatusProvider interface, so code written against that interface
 * reports into the same item; each member reads or writes the item's StatusMax, StatusValue or
 * StatusMessage directly and keeps no state of its own.
 */
using PriraTor.Interfaces;
using GalmeVik.Common;

namespace GalmeVik.Uploads
{
    class PluginItemProgress : IStatusProvider
    {
        private ItemProgress _item;

        public PluginItemProgress(ItemProgress item)
        {
            _item = item;
        }

        /// <summary>
        /// The increment count maps onto StatusMax, the item's total number of steps.
        /// </summary>
        int IStatusProvider.ProgessIncrements
        {
            get { return _item.StatusMax; } set { _item.StatusMax = value;  }
        }

        int IStatusProvider.ProgressPosition
        {
            get { return _item.StatusValue; } set { _item.StatusValue = value; }
        }

        string IStatusProvider.StatusMessage
        {
            get { return _item.StatusMessage;  }
        }

        /// <summary>
        /// The message is updated here and the position advances by one.
        /// </summary>
        void IStatusProvider.IncrementStatus(string status_message)
        {
            _item.StatusMessage = status_message;
            _item.StatusValue = _item.StatusValue + 1;
        }

        /// <summary>
        /// Unlike IncrementStatus, this sets the position to an absolute value rather than adding
        /// to it.
        /// </summary>
        void IStatusProvider.SetStatus(string status_message, int progress_position)
        {
            _item.StatusMessage = status_message;
            _item.StatusValue = progress_position;
        }
    }
}
