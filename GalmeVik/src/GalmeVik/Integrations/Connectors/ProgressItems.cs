/*
 * Hands out progress items for one action, reusing a supplied primary item for the first request
 * and creating further items under a progress manager for the rest. CreateItem picks the path from
 * how many items it has already handed out, wraps each ItemProgress in a ProgressItem and keeps
 * the wrappers in order for indexing and enumeration. The manager is built on demand when none was
 * supplied, and Dispose releases every wrapper that was created.
 */
using PriraTor.Connectors.Sdk.Client;
using GalmeVik.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVik.Integrations.Connectors
{
    internal class ProgressItems : IProgressItems, IReadOnlyList<IProgressItem>, IDisposable
    {
        #region Fields
        private readonly List<IProgressItem> _progressItems;
        private readonly ItemProgress _primaryItem;

        /// <summary>
        /// Not readonly because GetProgressManager fills it in on first use when the constructor
        /// received null.
        /// </summary>
        private IProgressManager _progressManager;
        private bool _canShowDialog;
        private bool _isDisposed;
        #endregion

        #region Constructor
        public ProgressItems(IProgressManager progress_manager, ItemProgress primary_item, bool can_show_dialog)
        {
            _progressManager = progress_manager;
            _primaryItem = primary_item;
            _canShowDialog = can_show_dialog;
            _progressItems = new List<IProgressItem>();
        }
        #endregion

        #region Private: Methods
        /// <summary>
        /// Building the manager lazily means an action that only uses the primary item never
        /// creates one; CanShowDialog is taken from the constructor flag at that moment.
        /// </summary>
        private IProgressManager GetProgressManager()
        {
            if (_progressManager == null)
            {
                _progressManager = new ProgressManager() { CanShowDialog = _canShowDialog };
            }

            return _progressManager;
        }
        #endregion

        #region Public: Properties
        public IProgressItem this[int index] => _progressItems[index];

        public int Count => _progressItems.Count;
        #endregion

        #region Public: Methods
        public IProgressItem CreateItem(string title, string status_message, int status_max = 100, int status_value = 0, IWin32Window owner = null)
        {
            ItemProgress progress_item = null;

            // Only the very first call can take this branch: once a wrapper exists, Count is above
            // zero and every later item is new. With a null primary item the first call also
            // creates a new item.
            if (_progressItems.Count == 0 && _primaryItem != null)
            {
                // This is the first progress item for the action, so use the primary item of the current step.

                progress_item = _primaryItem;

                // All four values of the reused primary item are overwritten; the owner argument
                // is not applied on this path.
                progress_item.Title = title;
                progress_item.StatusMessage = status_message;
                progress_item.StatusMax = status_max;
                progress_item.StatusValue = status_value;
            }
            else
            {
                // This is NOT the first progress item for the action, so create a new item.

                progress_item = new ItemProgress(title, status_message, status_max, owner, status_value);

                // Only items created here are attached to the manager; this class never attaches
                // the primary item.
                GetProgressManager().Attach(progress_item);
            }

            // The caller receives the same wrapper that the indexer, the enumerator and Dispose
            // later see.
            var progress_wrapper = new ProgressItem(progress_item);
            _progressItems.Add(progress_wrapper);

            return progress_wrapper;
        }

        public IEnumerator<IProgressItem> GetEnumerator()
        {
            return _progressItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _progressItems.GetEnumerator();
        }

        public void Dispose()
        {
            try
            {
                // The flag is set only after every item is disposed without error, so if one
                // throws, the exception is logged and a later Dispose call starts again from the
                // first item.
                if (!_isDisposed)
                {
                    _progressItems.ForEach(item => item.Dispose());
                    _isDisposed = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        #endregion

        #region Nested: ProgressItem
        /// <summary>
        /// Each member forwards to the wrapped ItemProgress, so changes made through the interface
        /// act directly on that item.
        /// </summary>
        private class ProgressItem : IProgressItem
        {
            #region Fields
            private readonly ItemProgress _itemProgress;
            #endregion

            #region Constructor
            public ProgressItem(ItemProgress item_progress)
            {
                if (item_progress == null)
                {
                    throw new ArgumentNullException(nameof(item_progress));
                }

                _itemProgress = item_progress;
            }
            #endregion

            #region Public: Properties
            public bool Completed => _itemProgress.Completed;

            public int StatusMax
            {
                get => _itemProgress.StatusMax;
                set => _itemProgress.StatusMax = value;
            }

            public string StatusMessage
            {
                get => _itemProgress.StatusMessage;
                set => _itemProgress.StatusMessage = value;
            }

            public int StatusValue
            {
                get => _itemProgress.StatusValue;
                set => _itemProgress.StatusValue = value;
            }

            public string Title
            {
                get => _itemProgress.Title;
                set => _itemProgress.Title = value;
            }

            public bool UserCancelled
            {
                get => _itemProgress.UserCancelled;
                set => _itemProgress.UserCancelled = value;
            }
            #endregion

            #region Public: Methods
            public void Complete(string status_message)
            {
                _itemProgress.Complete(status_message);
            }

            public void Update(string status_message, int status_value)
            {
                _itemProgress.Update(status_message, status_value);
            }

            /// <summary>
            /// Disposes the wrapped item itself, which for the first item of an action can be the
            /// primary item passed to ProgressItems.
            /// </summary>
            public void Dispose()
            {
                _itemProgress.Dispose();
            }
            #endregion
        }
        #endregion
    }
}
