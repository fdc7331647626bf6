#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ApplyChanges1CompletedEventHandler ApplyChanges1Completed {
            // Subscribing is lock-free. The handler list in uu is never changed in place. A new
            // combined delegate is built and published only if uu still holds the list that was
            // read, so two threads subscribing at once cannot lose each other's handler.
            add {
                ApplyChanges1CompletedEventHandler h;
                // This is a snapshot of the current list. It may be null when nobody has
                // subscribed yet, and Delegate.Combine accepts that.
                h = this.uu;
                ApplyChanges1CompletedEventHandler h2;
                do {
                    // h2 keeps the exact list this attempt is based on. The exchange below
                    // compares uu against it.
                    h2 = h;
                    // Combine returns a new delegate and leaves h2 untouched, so readers holding
                    // the old list keep a stable copy. Adding the same handler twice puts it in
                    // the list twice, and it will then run twice per completion. Adding null
                    // leaves the list as it was.
                    ApplyChanges1CompletedEventHandler h3 = (ApplyChanges1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // CompareExchange writes h3 only if uu still equals h2, and always returns
                    // what uu held. If another thread changed uu in between, h receives that newer
                    // list and the loop rebuilds from it.
                    h = System.Threading.Interlocked.CompareExchange(ref this.uu, h3, h2);
                } while (h != h2);
            }
            // Unsubscribing uses the same retry loop as add, so a concurrent add or remove on uu
            // is never overwritten.
            remove {
                ApplyChanges1CompletedEventHandler h;
                h = this.uu;
                ApplyChanges1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Remove takes out the last matching occurrence only, so a handler added twice
                    // needs two removes. Removing a handler that is not present, or null, returns
                    // the list unchanged and the loop ends after one pass. Removing the only
                    // handler leaves uu null.
                    ApplyChanges1CompletedEventHandler h3 = (ApplyChanges1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    // On a lost race, h holds the other thread's result and the removal is retried
                    // against it.
                    h = System.Threading.Interlocked.CompareExchange(ref this.uu, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetEffectiveItemListCompletedEventHandler GetEffectiveItemListCompleted {
            // Same lock-free add as ApplyChanges1Completed, on uv. uv belongs only to this event,
            // so its subscribers are kept apart from the numbered overload's list in uw.
            add {
                GetEffectiveItemListCompletedEventHandler h;
                h = this.uv;
                GetEffectiveItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetEffectiveItemListCompletedEventHandler h3 = (GetEffectiveItemListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uv, h3, h2);
                } while (h != h2);
            }
            // Removal from uv, retried until no other thread changed uv between the read and the
            // exchange.
            remove {
                GetEffectiveItemListCompletedEventHandler h;
                h = this.uv;
                GetEffectiveItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetEffectiveItemListCompletedEventHandler h3 = (GetEffectiveItemListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uv, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetEffectiveItemList1CompletedEventHandler GetEffectiveItemList1Completed {
            // Add on uw, kept apart from the GetEffectiveItemListCompleted list in uv. Subscribing
            // to one overload never notifies for the other.
            add {
                GetEffectiveItemList1CompletedEventHandler h;
                h = this.uw;
                GetEffectiveItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetEffectiveItemList1CompletedEventHandler h3 = (GetEffectiveItemList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uw, h3, h2);
                } while (h != h2);
            }
            // Removal from uw. A handler registered on uv is unaffected.
            remove {
                GetEffectiveItemList1CompletedEventHandler h;
                h = this.uw;
                GetEffectiveItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetEffectiveItemList1CompletedEventHandler h3 = (GetEffectiveItemList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uw, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFolderConflictingItemListCompletedEventHandler GetFolderConflictingItemListCompleted {
            // Add on ux, the list for GetFolderConflictingItemListCompleted only.
            add {
                GetFolderConflictingItemListCompletedEventHandler h;
                h = this.ux;
                GetFolderConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderConflictingItemListCompletedEventHandler h3 = (GetFolderConflictingItemListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ux, h3, h2);
                } while (h != h2);
            }
            // Removal from ux. A missing handler leaves ux as it was.
            remove {
                GetFolderConflictingItemListCompletedEventHandler h;
                h = this.ux;
                GetFolderConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderConflictingItemListCompletedEventHandler h3 = (GetFolderConflictingItemListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ux, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFolderConflictingItemList1CompletedEventHandler GetFolderConflictingItemList1Completed {
            // Add on uy, separate from ux, so each folder-conflict overload has its own
            // subscribers.
            add {
                GetFolderConflictingItemList1CompletedEventHandler h;
                h = this.uy;
                GetFolderConflictingItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderConflictingItemList1CompletedEventHandler h3 = (GetFolderConflictingItemList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uy, h3, h2);
                } while (h != h2);
            }
            // Removal from uy, using the same retry rule as the other events.
            remove {
                GetFolderConflictingItemList1CompletedEventHandler h;
                h = this.uy;
                GetFolderConflictingItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderConflictingItemList1CompletedEventHandler h3 = (GetFolderConflictingItemList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uy, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartConflictingItemListCompletedEventHandler GetPartConflictingItemListCompleted {
            // Add on uz for GetPartConflictingItemListCompleted.
            add {
                GetPartConflictingItemListCompletedEventHandler h;
                h = this.uz;
                GetPartConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartConflictingItemListCompletedEventHandler h3 = (GetPartConflictingItemListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uz, h3, h2);
                } while (h != h2);
            }
            // Removal from uz. Removing the last handler sets uz to null.
            remove {
                GetPartConflictingItemListCompletedEventHandler h;
                h = this.uz;
                GetPartConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartConflictingItemListCompletedEventHandler h3 = (GetPartConflictingItemListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.uz, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartConflictingItemList1CompletedEventHandler GetPartConflictingItemList1Completed {
            // Add on va, separate from uz.
            add {
                GetPartConflictingItemList1CompletedEventHandler h;
                h = this.va;
                GetPartConflictingItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartConflictingItemList1CompletedEventHandler h3 = (GetPartConflictingItemList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.va, h3, h2);
                } while (h != h2);
            }
            // Removal from va.
            remove {
                GetPartConflictingItemList1CompletedEventHandler h;
                h = this.va;
                GetPartConflictingItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartConflictingItemList1CompletedEventHandler h3 = (GetPartConflictingItemList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.va, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordConflictingPartListCompletedEventHandler GetRecordConflictingPartListCompleted {
            // Add on vb for GetRecordConflictingPartListCompleted.
            add {
                GetRecordConflictingPartListCompletedEventHandler h;
                h = this.vb;
                GetRecordConflictingPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordConflictingPartListCompletedEventHandler h3 = (GetRecordConflictingPartListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vb, h3, h2);
                } while (h != h2);
            }
            // Removal from vb.
            remove {
                GetRecordConflictingPartListCompletedEventHandler h;
                h = this.vb;
                GetRecordConflictingPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordConflictingPartListCompletedEventHandler h3 = (GetRecordConflictingPartListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vb, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordConflictingPartList1CompletedEventHandler GetRecordConflictingPartList1Completed {
            // Add on vc, separate from vb.
            add {
                GetRecordConflictingPartList1CompletedEventHandler h;
                h = this.vc;
                GetRecordConflictingPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordConflictingPartList1CompletedEventHandler h3 = (GetRecordConflictingPartList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vc, h3, h2);
                } while (h != h2);
            }
            // Removal from vc.
            remove {
                GetRecordConflictingPartList1CompletedEventHandler h;
                h = this.vc;
                GetRecordConflictingPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordConflictingPartList1CompletedEventHandler h3 = (GetRecordConflictingPartList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vc, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFoldersWithConflictsListCompletedEventHandler GetFoldersWithConflictsListCompleted {
            // Add on vd for GetFoldersWithConflictsListCompleted.
            add {
                GetFoldersWithConflictsListCompletedEventHandler h;
                h = this.vd;
                GetFoldersWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFoldersWithConflictsListCompletedEventHandler h3 = (GetFoldersWithConflictsListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vd, h3, h2);
                } while (h != h2);
            }
            // Removal from vd.
            remove {
                GetFoldersWithConflictsListCompletedEventHandler h;
                h = this.vd;
                GetFoldersWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFoldersWithConflictsListCompletedEventHandler h3 = (GetFoldersWithConflictsListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vd, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFoldersWithConflictsList1CompletedEventHandler GetFoldersWithConflictsList1Completed {
            // Add on ve, separate from vd.
            add {
                GetFoldersWithConflictsList1CompletedEventHandler h;
                h = this.ve;
                GetFoldersWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFoldersWithConflictsList1CompletedEventHandler h3 = (GetFoldersWithConflictsList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ve, h3, h2);
                } while (h != h2);
            }
            // Removal from ve.
            remove {
                GetFoldersWithConflictsList1CompletedEventHandler h;
                h = this.ve;
                GetFoldersWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFoldersWithConflictsList1CompletedEventHandler h3 = (GetFoldersWithConflictsList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ve, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartsWithConflictsListCompletedEventHandler GetPartsWithConflictsListCompleted {
            // Add on vf for GetPartsWithConflictsListCompleted.
            add {
                GetPartsWithConflictsListCompletedEventHandler h;
                h = this.vf;
                GetPartsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartsWithConflictsListCompletedEventHandler h3 = (GetPartsWithConflictsListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vf, h3, h2);
                } while (h != h2);
            }
            // Removal from vf.
            remove {
                GetPartsWithConflictsListCompletedEventHandler h;
                h = this.vf;
                GetPartsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartsWithConflictsListCompletedEventHandler h3 = (GetPartsWithConflictsListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vf, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartsWithConflictsList1CompletedEventHandler GetPartsWithConflictsList1Completed {
            // Add on vg, separate from vf.
            add {
                GetPartsWithConflictsList1CompletedEventHandler h;
                h = this.vg;
                GetPartsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartsWithConflictsList1CompletedEventHandler h3 = (GetPartsWithConflictsList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vg, h3, h2);
                } while (h != h2);
            }
            // Removal from vg.
            remove {
                GetPartsWithConflictsList1CompletedEventHandler h;
                h = this.vg;
                GetPartsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartsWithConflictsList1CompletedEventHandler h3 = (GetPartsWithConflictsList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vg, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordsWithConflictsListCompletedEventHandler GetRecordsWithConflictsListCompleted {
            // Add on vh for GetRecordsWithConflictsListCompleted.
            add {
                GetRecordsWithConflictsListCompletedEventHandler h;
                h = this.vh;
                GetRecordsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordsWithConflictsListCompletedEventHandler h3 = (GetRecordsWithConflictsListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vh, h3, h2);
                } while (h != h2);
            }
            // Removal from vh.
            remove {
                GetRecordsWithConflictsListCompletedEventHandler h;
                h = this.vh;
                GetRecordsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordsWithConflictsListCompletedEventHandler h3 = (GetRecordsWithConflictsListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vh, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordsWithConflictsList1CompletedEventHandler GetRecordsWithConflictsList1Completed {
            // Add on vi, separate from vh.
            add {
                GetRecordsWithConflictsList1CompletedEventHandler h;
                h = this.vi;
                GetRecordsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordsWithConflictsList1CompletedEventHandler h3 = (GetRecordsWithConflictsList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vi, h3, h2);
                } while (h != h2);
            }
            // Removal from vi.
            remove {
                GetRecordsWithConflictsList1CompletedEventHandler h;
                h = this.vi;
                GetRecordsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordsWithConflictsList1CompletedEventHandler h3 = (GetRecordsWithConflictsList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vi, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event ExecuteDisposalCompletedEventHandler ExecuteDisposalCompleted {
            // Add on vj for ExecuteDisposalCompleted. A handler added twice runs twice for one
            // disposal completion.
            add {
                ExecuteDisposalCompletedEventHandler h;
                h = this.vj;
                ExecuteDisposalCompletedEventHandler h2;
                do {
                    h2 = h;
                    ExecuteDisposalCompletedEventHandler h3 = (ExecuteDisposalCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vj, h3, h2);
                } while (h != h2);
            }
            // Removal from vj. Only one occurrence is removed per call.
            remove {
                ExecuteDisposalCompletedEventHandler h;
                h = this.vj;
                ExecuteDisposalCompletedEventHandler h2;
                do {
                    h2 = h;
                    ExecuteDisposalCompletedEventHandler h3 = (ExecuteDisposalCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vj, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event ExecuteDisposal1CompletedEventHandler ExecuteDisposal1Completed {
            // Add on vk, separate from vj, so the two disposal overloads notify different
            // subscribers.
            add {
                ExecuteDisposal1CompletedEventHandler h;
                h = this.vk;
                ExecuteDisposal1CompletedEventHandler h2;
                do {
                    h2 = h;
                    ExecuteDisposal1CompletedEventHandler h3 = (ExecuteDisposal1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vk, h3, h2);
                } while (h != h2);
            }
            // Removal from vk.
            remove {
                ExecuteDisposal1CompletedEventHandler h;
                h = this.vk;
                ExecuteDisposal1CompletedEventHandler h2;
                do {
                    h2 = h;
                    ExecuteDisposal1CompletedEventHandler h3 = (ExecuteDisposal1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vk, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentFolderListCompletedEventHandler GetRecentFolderListCompleted {
            // Add on vl for GetRecentFolderListCompleted.
            add {
                GetRecentFolderListCompletedEventHandler h;
                h = this.vl;
                GetRecentFolderListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentFolderListCompletedEventHandler h3 = (GetRecentFolderListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vl, h3, h2);
                } while (h != h2);
            }
            // Removal from vl.
            remove {
                GetRecentFolderListCompletedEventHandler h;
                h = this.vl;
                GetRecentFolderListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentFolderListCompletedEventHandler h3 = (GetRecentFolderListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vl, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentFolderList1CompletedEventHandler GetRecentFolderList1Completed {
            // Add on vm, separate from vl.
            add {
                GetRecentFolderList1CompletedEventHandler h;
                h = this.vm;
                GetRecentFolderList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentFolderList1CompletedEventHandler h3 = (GetRecentFolderList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vm, h3, h2);
                } while (h != h2);
            }
            // Removal from vm.
            remove {
                GetRecentFolderList1CompletedEventHandler h;
                h = this.vm;
                GetRecentFolderList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentFolderList1CompletedEventHandler h3 = (GetRecentFolderList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vm, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartListCompletedEventHandler GetRecentPartListCompleted {
            // Add on vn for GetRecentPartListCompleted. The recent-part overloads use four
            // separate fields, vn through vq.
            add {
                GetRecentPartListCompletedEventHandler h;
                h = this.vn;
                GetRecentPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartListCompletedEventHandler h3 = (GetRecentPartListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vn, h3, h2);
                } while (h != h2);
            }
            // Removal from vn.
            remove {
                GetRecentPartListCompletedEventHandler h;
                h = this.vn;
                GetRecentPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartListCompletedEventHandler h3 = (GetRecentPartListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vn, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartList1CompletedEventHandler GetRecentPartList1Completed {
            // Add on vo, the second of the four recent-part lists.
            add {
                GetRecentPartList1CompletedEventHandler h;
                h = this.vo;
                GetRecentPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList1CompletedEventHandler h3 = (GetRecentPartList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vo, h3, h2);
                } while (h != h2);
            }
            // Removal from vo.
            remove {
                GetRecentPartList1CompletedEventHandler h;
                h = this.vo;
                GetRecentPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList1CompletedEventHandler h3 = (GetRecentPartList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vo, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartList2CompletedEventHandler GetRecentPartList2Completed {
            // Add on vp, the third recent-part list.
            add {
                GetRecentPartList2CompletedEventHandler h;
                h = this.vp;
                GetRecentPartList2CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList2CompletedEventHandler h3 = (GetRecentPartList2CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vp, h3, h2);
                } while (h != h2);
            }
            // Removal from vp.
            remove {
                GetRecentPartList2CompletedEventHandler h;
                h = this.vp;
                GetRecentPartList2CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList2CompletedEventHandler h3 = (GetRecentPartList2CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vp, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartList3CompletedEventHandler GetRecentPartList3Completed {
            // Add on vq, the fourth recent-part list.
            add {
                GetRecentPartList3CompletedEventHandler h;
                h = this.vq;
                GetRecentPartList3CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList3CompletedEventHandler h3 = (GetRecentPartList3CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vq, h3, h2);
                } while (h != h2);
            }
            // Removal from vq.
            remove {
                GetRecentPartList3CompletedEventHandler h;
                h = this.vq;
                GetRecentPartList3CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList3CompletedEventHandler h3 = (GetRecentPartList3CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vq, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event SuggestFoldersForDocumentCompletedEventHandler SuggestFoldersForDocumentCompleted {
            // Add on vr for SuggestFoldersForDocumentCompleted.
            add {
                SuggestFoldersForDocumentCompletedEventHandler h;
                h = this.vr;
                SuggestFoldersForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    SuggestFoldersForDocumentCompletedEventHandler h3 = (SuggestFoldersForDocumentCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vr, h3, h2);
                } while (h != h2);
            }
            // Removal from vr.
            remove {
                SuggestFoldersForDocumentCompletedEventHandler h;
                h = this.vr;
                SuggestFoldersForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    SuggestFoldersForDocumentCompletedEventHandler h3 = (SuggestFoldersForDocumentCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vr, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event SuggestFoldersForDocument1CompletedEventHandler SuggestFoldersForDocument1Completed {
            // Add on vs, separate from vr.
            add {
                SuggestFoldersForDocument1CompletedEventHandler h;
                h = this.vs;
                SuggestFoldersForDocument1CompletedEventHandler h2;
                do {
                    h2 = h;
                    SuggestFoldersForDocument1CompletedEventHandler h3 = (SuggestFoldersForDocument1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vs, h3, h2);
                } while (h != h2);
            }
            // Removal from vs.
            remove {
                SuggestFoldersForDocument1CompletedEventHandler h;
                h = this.vs;
                SuggestFoldersForDocument1CompletedEventHandler h2;
                do {
                    h2 = h;
                    SuggestFoldersForDocument1CompletedEventHandler h3 = (SuggestFoldersForDocument1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vs, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event SuggestPartsForDocumentCompletedEventHandler SuggestPartsForDocumentCompleted {
            // Add on vt for SuggestPartsForDocumentCompleted. As with every event here, the list
            // is replaced whole rather than edited.
            add {
                SuggestPartsForDocumentCompletedEventHandler h;
                h = this.vt;
                SuggestPartsForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    SuggestPartsForDocumentCompletedEventHandler h3 = (SuggestPartsForDocumentCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vt, h3, h2);
                } while (h != h2);
            }
            // Removal from vt. The loop ends once the exchange finds the same list it read, here
            // or on any earlier pass.
            remove {
                SuggestPartsForDocumentCompletedEventHandler h;
                h = this.vt;
                SuggestPartsForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    SuggestPartsForDocumentCompletedEventHandler h3 = (SuggestPartsForDocumentCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.vt, h3, h2);
                } while (h != h2);
            }
        }
    }
}
