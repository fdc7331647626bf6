#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ApplyChanges1CompletedEventHandler ApplyChanges1Completed {
            // Subscribing is lock-free. The handler list in applyChanges1Completed is never changed in place. A new
            // combined delegate is built and published only if applyChanges1Completed still holds the list that was
            // read, so two threads subscribing at once cannot lose each other's handler.
            add {
                // h carries the newest value seen in applyChanges1Completed across passes. The
                // plain read below supplies the first one and each failed exchange supplies the
                // next, so a retry never rereads the field on its own.
                ApplyChanges1CompletedEventHandler h;
                // This is a snapshot of the current list. It may be null when nobody has
                // subscribed yet, and Delegate.Combine accepts that.
                h = this.applyChanges1Completed;
                // h2 is declared before the do block because the while condition sits outside that
                // block and must still see it to decide whether this pass's exchange took effect.
                ApplyChanges1CompletedEventHandler h2;
                // The do-while makes at least one attempt, and a further pass happens only when
                // another thread published its own list first, so some subscriber always gets
                // through even if one thread loops several times. Example: A and B both read null.
                // A builds [a], its exchange returns null, which equals its h2, and A stops. B's
                // exchange returns [a], so B rebuilds [a, b] from it and succeeds on its second
                // pass.
                do {
                    // h2 keeps the exact list this attempt is based on. The exchange below
                    // compares applyChanges1Completed against it.
                    h2 = h;
                    // Combine returns a new delegate and leaves h2 untouched, so readers holding
                    // the old list keep a stable copy. Adding the same handler twice puts it in
                    // the list twice, and it will then run twice per completion. Adding null
                    // leaves the list as it was.
                    ApplyChanges1CompletedEventHandler h3 = (ApplyChanges1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // CompareExchange writes h3 only if applyChanges1Completed still equals h2, and always returns
                    // what applyChanges1Completed held. If another thread changed applyChanges1Completed in between, h receives that newer
                    // list and the loop rebuilds from it.
                    h = System.Threading.Interlocked.CompareExchange(ref this.applyChanges1Completed, h3, h2);
                } while (h != h2);
            }
            // Unsubscribing uses the same retry loop as add, so a concurrent add or remove on applyChanges1Completed
            // is never overwritten.
            remove {
                // As in add, h holds the newest list observed for applyChanges1Completed and is
                // refreshed by every failed exchange.
                ApplyChanges1CompletedEventHandler h;
                // This plain read may already be stale when Remove runs. The exchange rejects a
                // stale base and hands back the current list, so staleness costs only an extra
                // pass.
                h = this.applyChanges1Completed;
                // Declared outside the loop so the while test can compare the exchange result with
                // the base of the current pass.
                ApplyChanges1CompletedEventHandler h2;
                // Worked case: the list is [x, y, x] and value is x. Remove drops the trailing x
                // and gives [x, y]. With no interference the exchange publishes it and the loop
                // stops after one pass, and a second remove of x would then leave [y].
                do {
                    // When a remove races with an add of the same handler, the result follows the
                    // order in which the exchanges land. If the add is published first, this
                    // remove takes that occurrence out. If the remove lands first on a list
                    // without it, the later add leaves the handler subscribed.
                    h2 = h;
                    // Remove takes out the last matching occurrence only, so a handler added twice
                    // needs two removes. Removing a handler that is not present, or null, returns
                    // the list unchanged and the loop ends after one pass. Removing the only
                    // handler leaves applyChanges1Completed null.
                    ApplyChanges1CompletedEventHandler h3 = (ApplyChanges1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    // On a lost race, h holds the other thread's result and the removal is retried
                    // against it.
                    h = System.Threading.Interlocked.CompareExchange(ref this.applyChanges1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetEffectiveItemListCompletedEventHandler GetEffectiveItemListCompleted {
            // Same lock-free add as ApplyChanges1Completed, on getEffectiveItemListCompleted. getEffectiveItemListCompleted belongs only to this event,
            // so its subscribers are kept apart from the numbered overload's list in getEffectiveItemList1Completed.
            add {
                // The same three locals appear in every accessor of this class: h is the latest
                // list observed, h2 is the base of the current pass, and h3 is the candidate built
                // from h2.
                GetEffectiveItemListCompletedEventHandler h;
                h = this.getEffectiveItemListCompleted;
                GetEffectiveItemListCompletedEventHandler h2;
                do {
                    // Combine appends value at the end, so when the multicast delegate in
                    // getEffectiveItemListCompleted is invoked, handlers run in subscription
                    // order. For example, [p] plus q gives [p, q], with p first.
                    h2 = h;
                    // The cast back from System.Delegate holds because both operands are
                    // GetEffectiveItemListCompletedEventHandler or null. Combine returns a
                    // delegate of the operands' type, or null when both are null.
                    GetEffectiveItemListCompletedEventHandler h3 = (GetEffectiveItemListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // A failed pass discards its h3 without ever writing it, so only a list
                    // published by a successful exchange is visible to other threads. Each retry
                    // builds a fresh one from the returned list.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getEffectiveItemListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getEffectiveItemListCompleted, retried until no other thread changed getEffectiveItemListCompleted between the read and the
            // exchange.
            remove {
                // Each remove call starts from a fresh read of getEffectiveItemListCompleted and
                // keeps no memory of earlier add or remove calls on this instance.
                GetEffectiveItemListCompletedEventHandler h;
                h = this.getEffectiveItemListCompleted;
                GetEffectiveItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Delegate.Remove matches by delegate equality, meaning the same target object
                    // and the same method. A new delegate made from the same method on the same
                    // object still removes a subscribed handler, while one bound to a different
                    // object does not.
                    GetEffectiveItemListCompletedEventHandler h3 = (GetEffectiveItemListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    // When value was absent, h3 matches h2 and the exchange writes it back
                    // unchanged. It returns h2, so the loop ends.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getEffectiveItemListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetEffectiveItemList1CompletedEventHandler GetEffectiveItemList1Completed {
            // Add on getEffectiveItemList1Completed, kept apart from the GetEffectiveItemListCompleted list in getEffectiveItemListCompleted. Subscribing
            // to one overload never notifies for the other.
            add {
                // The locals are typed to GetEffectiveItemList1CompletedEventHandler, so only
                // handlers of that delegate type can reach getEffectiveItemList1Completed.
                GetEffectiveItemList1CompletedEventHandler h;
                h = this.getEffectiveItemList1Completed;
                GetEffectiveItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: with getEffectiveItemList1Completed null and value r, Combine
                    // returns r itself, and that single delegate becomes the whole list.
                    GetEffectiveItemList1CompletedEventHandler h3 = (GetEffectiveItemList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // The exchange touches getEffectiveItemList1Completed only, so a concurrent
                    // subscriber on getEffectiveItemListCompleted never forces this loop to retry.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getEffectiveItemList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getEffectiveItemList1Completed. A handler registered on getEffectiveItemListCompleted is unaffected.
            remove {
                GetEffectiveItemList1CompletedEventHandler h;
                h = this.getEffectiveItemList1Completed;
                GetEffectiveItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // When value is itself a combined delegate, Remove looks for its whole
                    // invocation list as one consecutive run. Removing [p, q] from [p, q, r]
                    // leaves [r], while removing it from [p, r, q] leaves the list unchanged.
                    GetEffectiveItemList1CompletedEventHandler h3 = (GetEffectiveItemList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getEffectiveItemList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFolderConflictingItemListCompletedEventHandler GetFolderConflictingItemListCompleted {
            // Add on getFolderConflictingItemListCompleted, the list for GetFolderConflictingItemListCompleted only.
            add {
                // Typing the locals to GetFolderConflictingItemListCompletedEventHandler keeps
                // handlers of the numbered folder-conflict event's type out of
                // getFolderConflictingItemListCompleted.
                GetFolderConflictingItemListCompletedEventHandler h;
                h = this.getFolderConflictingItemListCompleted;
                GetFolderConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // A value that is already multicast is appended as a whole, so [p] combined
                    // with [q, r] gives [p, q, r].
                    GetFolderConflictingItemListCompletedEventHandler h3 = (GetFolderConflictingItemListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // The exchange is a single atomic write, so any read of
                    // getFolderConflictingItemListCompleted sees either the old list or the new
                    // one, never a partly built list.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFolderConflictingItemListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getFolderConflictingItemListCompleted. A missing handler leaves getFolderConflictingItemListCompleted as it was.
            remove {
                // getFolderConflictingItemListCompleted may be null here when nobody has
                // subscribed. Remove on a null source returns null, so the exchange writes null
                // back and the loop ends at once.
                GetFolderConflictingItemListCompletedEventHandler h;
                h = this.getFolderConflictingItemListCompleted;
                GetFolderConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderConflictingItemListCompletedEventHandler h3 = (GetFolderConflictingItemListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFolderConflictingItemListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFolderConflictingItemList1CompletedEventHandler GetFolderConflictingItemList1Completed {
            // Add on getFolderConflictingItemList1Completed, separate from getFolderConflictingItemListCompleted, so each folder-conflict overload has its own
            // subscribers.
            add {
                GetFolderConflictingItemList1CompletedEventHandler h;
                // A stale read here only adds a pass, because whether the list is current is
                // decided by the exchange, not by this read.
                h = this.getFolderConflictingItemList1Completed;
                GetFolderConflictingItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderConflictingItemList1CompletedEventHandler h3 = (GetFolderConflictingItemList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFolderConflictingItemList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getFolderConflictingItemList1Completed, using the same retry rule as the other events.
            remove {
                GetFolderConflictingItemList1CompletedEventHandler h;
                h = this.getFolderConflictingItemList1Completed;
                GetFolderConflictingItemList1CompletedEventHandler h2;
                // The remove loop exits on the same test as add: the value returned by the
                // exchange must match h2, the base this pass started from.
                do {
                    h2 = h;
                    GetFolderConflictingItemList1CompletedEventHandler h3 = (GetFolderConflictingItemList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFolderConflictingItemList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartConflictingItemListCompletedEventHandler GetPartConflictingItemListCompleted {
            // Add on getPartConflictingItemListCompleted for GetPartConflictingItemListCompleted.
            add {
                GetPartConflictingItemListCompletedEventHandler h;
                h = this.getPartConflictingItemListCompleted;
                GetPartConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Two threads subscribing the same handler at once still produce two entries.
                    // Each pass appends one occurrence, and the thread whose exchange fails
                    // rebuilds on top of the winner's list.
                    GetPartConflictingItemListCompletedEventHandler h3 = (GetPartConflictingItemListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartConflictingItemListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getPartConflictingItemListCompleted. Removing the last handler sets getPartConflictingItemListCompleted to null.
            remove {
                GetPartConflictingItemListCompletedEventHandler h;
                h = this.getPartConflictingItemListCompleted;
                GetPartConflictingItemListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: two threads each remove p from [p, p]. Both exchanges succeed in
                    // turn and the list ends null. If the list held one p, the second thread's
                    // Remove finds nothing and publishes the list unchanged.
                    GetPartConflictingItemListCompletedEventHandler h3 = (GetPartConflictingItemListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartConflictingItemListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartConflictingItemList1CompletedEventHandler GetPartConflictingItemList1Completed {
            // Add on getPartConflictingItemList1Completed, separate from getPartConflictingItemListCompleted.
            add {
                GetPartConflictingItemList1CompletedEventHandler h;
                // This reads getPartConflictingItemList1Completed, not
                // getPartConflictingItemListCompleted, and the two part-conflict events share no
                // state.
                h = this.getPartConflictingItemList1Completed;
                GetPartConflictingItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartConflictingItemList1CompletedEventHandler h3 = (GetPartConflictingItemList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartConflictingItemList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getPartConflictingItemList1Completed.
            remove {
                GetPartConflictingItemList1CompletedEventHandler h;
                h = this.getPartConflictingItemList1Completed;
                GetPartConflictingItemList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // The remove accessor returns nothing, so a caller cannot learn whether value
                    // was actually present in getPartConflictingItemList1Completed.
                    GetPartConflictingItemList1CompletedEventHandler h3 = (GetPartConflictingItemList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartConflictingItemList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordConflictingPartListCompletedEventHandler GetRecordConflictingPartListCompleted {
            // Add on getRecordConflictingPartListCompleted for GetRecordConflictingPartListCompleted.
            add {
                GetRecordConflictingPartListCompletedEventHandler h;
                // The snapshot needs no lock, because a value that is out of date makes the
                // exchange below fail and supply the current one.
                h = this.getRecordConflictingPartListCompleted;
                GetRecordConflictingPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Combine builds a new invocation list holding every existing handler plus
                    // value. The work per pass therefore grows with the number of subscribers, and
                    // each retry repeats it.
                    GetRecordConflictingPartListCompletedEventHandler h3 = (GetRecordConflictingPartListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordConflictingPartListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecordConflictingPartListCompleted.
            remove {
                GetRecordConflictingPartListCompletedEventHandler h;
                h = this.getRecordConflictingPartListCompleted;
                GetRecordConflictingPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: [p, q, r] with value q gives [p, r], and the remaining handlers
                    // keep their relative order.
                    GetRecordConflictingPartListCompletedEventHandler h3 = (GetRecordConflictingPartListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordConflictingPartListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordConflictingPartList1CompletedEventHandler GetRecordConflictingPartList1Completed {
            // Add on getRecordConflictingPartList1Completed, separate from getRecordConflictingPartListCompleted.
            add {
                GetRecordConflictingPartList1CompletedEventHandler h;
                // Reads getRecordConflictingPartList1Completed, so changes on
                // getRecordConflictingPartListCompleted never cause a retry here.
                h = this.getRecordConflictingPartList1Completed;
                GetRecordConflictingPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordConflictingPartList1CompletedEventHandler h3 = (GetRecordConflictingPartList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // The loop spins without sleeping or yielding, and a failed pass is repeated
                    // at once with the list the exchange returned.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordConflictingPartList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecordConflictingPartList1Completed.
            remove {
                GetRecordConflictingPartList1CompletedEventHandler h;
                h = this.getRecordConflictingPartList1Completed;
                GetRecordConflictingPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordConflictingPartList1CompletedEventHandler h3 = (GetRecordConflictingPartList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    // With the list [p] and value p, h3 is null. The exchange stores null only if
                    // the field still holds that [p]; otherwise the removal is redone on the newer
                    // list.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordConflictingPartList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFoldersWithConflictsListCompletedEventHandler GetFoldersWithConflictsListCompleted {
            // Add on getFoldersWithConflictsListCompleted for GetFoldersWithConflictsListCompleted.
            add {
                GetFoldersWithConflictsListCompletedEventHandler h;
                // getFoldersWithConflictsListCompleted is read once per call, and later passes
                // take their base from the exchange result instead.
                h = this.getFoldersWithConflictsListCompleted;
                GetFoldersWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: the field holds [p] and value is null. Combine returns [p], the
                    // exchange writes back the same list and returns it, and the loop ends after
                    // one pass with nothing changed.
                    GetFoldersWithConflictsListCompletedEventHandler h3 = (GetFoldersWithConflictsListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFoldersWithConflictsListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getFoldersWithConflictsListCompleted.
            remove {
                GetFoldersWithConflictsListCompletedEventHandler h;
                h = this.getFoldersWithConflictsListCompleted;
                GetFoldersWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Unsubscribing during a burst of subscriptions on other threads can take
                    // several passes, but each pass removes at most one occurrence of value,
                    // always from the freshest list.
                    GetFoldersWithConflictsListCompletedEventHandler h3 = (GetFoldersWithConflictsListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFoldersWithConflictsListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetFoldersWithConflictsList1CompletedEventHandler GetFoldersWithConflictsList1Completed {
            // Add on getFoldersWithConflictsList1Completed, separate from getFoldersWithConflictsListCompleted.
            add {
                GetFoldersWithConflictsList1CompletedEventHandler h;
                h = this.getFoldersWithConflictsList1Completed;
                GetFoldersWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFoldersWithConflictsList1CompletedEventHandler h3 = (GetFoldersWithConflictsList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // If another thread's remove lands between the read and this exchange, the
                    // exchange fails. This pass is then redone on the shorter list, so the other
                    // thread's removal is kept.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFoldersWithConflictsList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getFoldersWithConflictsList1Completed.
            remove {
                GetFoldersWithConflictsList1CompletedEventHandler h;
                h = this.getFoldersWithConflictsList1Completed;
                GetFoldersWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // A remove that overlaps an add on getFoldersWithConflictsList1Completed keeps
                    // both effects, because whichever exchange fails retries on the other's
                    // result.
                    GetFoldersWithConflictsList1CompletedEventHandler h3 = (GetFoldersWithConflictsList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getFoldersWithConflictsList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartsWithConflictsListCompletedEventHandler GetPartsWithConflictsListCompleted {
            // Add on getPartsWithConflictsListCompleted for GetPartsWithConflictsListCompleted.
            add {
                GetPartsWithConflictsListCompletedEventHandler h;
                h = this.getPartsWithConflictsListCompleted;
                GetPartsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example with three subscribers arriving together on an empty
                    // getPartsWithConflictsListCompleted: one succeeds on its first pass, one on
                    // its second and the last by its third, if nothing else intervenes. The final
                    // list holds all three in the order their exchanges succeeded.
                    GetPartsWithConflictsListCompletedEventHandler h3 = (GetPartsWithConflictsListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartsWithConflictsListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getPartsWithConflictsListCompleted.
            remove {
                GetPartsWithConflictsListCompletedEventHandler h;
                h = this.getPartsWithConflictsListCompleted;
                GetPartsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Only the given handler is taken out, and the other subscribers of
                    // getPartsWithConflictsListCompleted stay in place in their existing order.
                    GetPartsWithConflictsListCompletedEventHandler h3 = (GetPartsWithConflictsListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartsWithConflictsListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetPartsWithConflictsList1CompletedEventHandler GetPartsWithConflictsList1Completed {
            // Add on getPartsWithConflictsList1Completed, separate from getPartsWithConflictsListCompleted.
            add {
                GetPartsWithConflictsList1CompletedEventHandler h;
                h = this.getPartsWithConflictsList1Completed;
                GetPartsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPartsWithConflictsList1CompletedEventHandler h3 = (GetPartsWithConflictsList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // Only getPartsWithConflictsList1Completed is compared and replaced, so
                    // contention on getPartsWithConflictsListCompleted does not make this add
                    // retry.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartsWithConflictsList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getPartsWithConflictsList1Completed.
            remove {
                GetPartsWithConflictsList1CompletedEventHandler h;
                h = this.getPartsWithConflictsList1Completed;
                GetPartsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: the list is [p, q], thread A removes p and thread B adds r. If B
                    // publishes [p, q, r] first, A's exchange fails, and A removes p from that
                    // list and publishes [q, r].
                    GetPartsWithConflictsList1CompletedEventHandler h3 = (GetPartsWithConflictsList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getPartsWithConflictsList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordsWithConflictsListCompletedEventHandler GetRecordsWithConflictsListCompleted {
            // Add on getRecordsWithConflictsListCompleted for GetRecordsWithConflictsListCompleted.
            add {
                GetRecordsWithConflictsListCompletedEventHandler h;
                h = this.getRecordsWithConflictsListCompleted;
                GetRecordsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // The new list goes into h3, not straight into the field. Writing the field
                    // without the exchange could overwrite a list another thread published after
                    // the read.
                    GetRecordsWithConflictsListCompletedEventHandler h3 = (GetRecordsWithConflictsListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordsWithConflictsListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecordsWithConflictsListCompleted.
            remove {
                GetRecordsWithConflictsListCompletedEventHandler h;
                h = this.getRecordsWithConflictsListCompleted;
                GetRecordsWithConflictsListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // A remove issued before any add on getRecordsWithConflictsListCompleted does
                    // nothing, and no pending removal is kept that would cancel a later
                    // subscription.
                    GetRecordsWithConflictsListCompletedEventHandler h3 = (GetRecordsWithConflictsListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordsWithConflictsListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecordsWithConflictsList1CompletedEventHandler GetRecordsWithConflictsList1Completed {
            // Add on getRecordsWithConflictsList1Completed, separate from getRecordsWithConflictsListCompleted.
            add {
                GetRecordsWithConflictsList1CompletedEventHandler h;
                h = this.getRecordsWithConflictsList1Completed;
                GetRecordsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordsWithConflictsList1CompletedEventHandler h3 = (GetRecordsWithConflictsList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // When the exchange succeeds it returns h2, the base this pass used, and that
                    // is the only way the loop ends.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordsWithConflictsList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecordsWithConflictsList1Completed.
            remove {
                GetRecordsWithConflictsList1CompletedEventHandler h;
                h = this.getRecordsWithConflictsList1Completed;
                GetRecordsWithConflictsList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecordsWithConflictsList1CompletedEventHandler h3 = (GetRecordsWithConflictsList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecordsWithConflictsList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event ExecuteDisposalCompletedEventHandler ExecuteDisposalCompleted {
            // Add on executeDisposalCompleted for ExecuteDisposalCompleted. A handler added twice runs twice for one
            // disposal completion.
            add {
                ExecuteDisposalCompletedEventHandler h;
                // This first read of executeDisposalCompleted seeds the loop. It is the only read
                // of that field outside the exchange.
                h = this.executeDisposalCompleted;
                ExecuteDisposalCompletedEventHandler h2;
                do {
                    h2 = h;
                    ExecuteDisposalCompletedEventHandler h3 = (ExecuteDisposalCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.executeDisposalCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from executeDisposalCompleted. Only one occurrence is removed per call.
            remove {
                ExecuteDisposalCompletedEventHandler h;
                h = this.executeDisposalCompleted;
                ExecuteDisposalCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: [p, q, p] with value p gives [p, q], and a second remove of p gives
                    // [q].
                    ExecuteDisposalCompletedEventHandler h3 = (ExecuteDisposalCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.executeDisposalCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event ExecuteDisposal1CompletedEventHandler ExecuteDisposal1Completed {
            // Add on executeDisposal1Completed, separate from executeDisposalCompleted, so the two disposal overloads notify different
            // subscribers.
            add {
                ExecuteDisposal1CompletedEventHandler h;
                h = this.executeDisposal1Completed;
                ExecuteDisposal1CompletedEventHandler h2;
                do {
                    h2 = h;
                    ExecuteDisposal1CompletedEventHandler h3 = (ExecuteDisposal1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // If executeDisposalCompleted changes during this loop, the exchange on
                    // executeDisposal1Completed is unaffected and still succeeds on the first
                    // pass.
                    h = System.Threading.Interlocked.CompareExchange(ref this.executeDisposal1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from executeDisposal1Completed.
            remove {
                ExecuteDisposal1CompletedEventHandler h;
                h = this.executeDisposal1Completed;
                ExecuteDisposal1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: executeDisposal1Completed holds [p] and a remove of p races with an
                    // add of q. If the add lands first, the remove retries on [p, q] and publishes
                    // [q]. Otherwise the add retries on null and publishes q alone.
                    ExecuteDisposal1CompletedEventHandler h3 = (ExecuteDisposal1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.executeDisposal1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentFolderListCompletedEventHandler GetRecentFolderListCompleted {
            // Add on getRecentFolderListCompleted for GetRecentFolderListCompleted.
            add {
                GetRecentFolderListCompletedEventHandler h;
                h = this.getRecentFolderListCompleted;
                GetRecentFolderListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: getRecentFolderListCompleted holds [p, q] and value is r, so h2 is
                    // [p, q] and h3 is [p, q, r]. With no interference the exchange returns [p,
                    // q], which matches h2.
                    GetRecentFolderListCompletedEventHandler h3 = (GetRecentFolderListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentFolderListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecentFolderListCompleted.
            remove {
                GetRecentFolderListCompletedEventHandler h;
                h = this.getRecentFolderListCompleted;
                GetRecentFolderListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: [p, q, r] with value r gives [p, q]. If another thread had
                    // published [p, q, r, s] meanwhile, the retry removes r from that and
                    // publishes [p, q, s].
                    GetRecentFolderListCompletedEventHandler h3 = (GetRecentFolderListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentFolderListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentFolderList1CompletedEventHandler GetRecentFolderList1Completed {
            // Add on getRecentFolderList1Completed, separate from getRecentFolderListCompleted.
            add {
                GetRecentFolderList1CompletedEventHandler h;
                h = this.getRecentFolderList1Completed;
                GetRecentFolderList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Adding to getRecentFolderList1Completed never affects
                    // getRecentFolderListCompleted, so a handler wanted on both events has to be
                    // added to each.
                    GetRecentFolderList1CompletedEventHandler h3 = (GetRecentFolderList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentFolderList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecentFolderList1Completed.
            remove {
                GetRecentFolderList1CompletedEventHandler h;
                h = this.getRecentFolderList1Completed;
                GetRecentFolderList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Removing from getRecentFolderList1Completed leaves the same handler
                    // subscribed on GetRecentFolderListCompleted if it was added there.
                    GetRecentFolderList1CompletedEventHandler h3 = (GetRecentFolderList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentFolderList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartListCompletedEventHandler GetRecentPartListCompleted {
            // Add on getRecentPartListCompleted for GetRecentPartListCompleted. The recent-part overloads use four
            // separate fields, getRecentPartListCompleted through getRecentPartList3Completed.
            add {
                GetRecentPartListCompletedEventHandler h;
                h = this.getRecentPartListCompleted;
                GetRecentPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartListCompletedEventHandler h3 = (GetRecentPartListCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // getRecentPartListCompleted is one of four distinct fields. The ref argument
                    // must name the field matching this event, or subscriptions would land on
                    // another overload's list.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartListCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecentPartListCompleted.
            remove {
                GetRecentPartListCompletedEventHandler h;
                h = this.getRecentPartListCompleted;
                GetRecentPartListCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Removing from getRecentPartListCompleted does not touch the other three
                    // recent-part lists.
                    GetRecentPartListCompletedEventHandler h3 = (GetRecentPartListCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartListCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartList1CompletedEventHandler GetRecentPartList1Completed {
            // Add on getRecentPartList1Completed, the second of the four recent-part lists.
            add {
                GetRecentPartList1CompletedEventHandler h;
                h = this.getRecentPartList1Completed;
                GetRecentPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList1CompletedEventHandler h3 = (GetRecentPartList1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // Example: two threads add p and q to getRecentPartList1Completed while a
                    // third removes p. Each exchange applies to the latest list, so q always ends
                    // subscribed, and p stays only if the remove ran before p was added.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartList1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecentPartList1Completed.
            remove {
                GetRecentPartList1CompletedEventHandler h;
                h = this.getRecentPartList1Completed;
                GetRecentPartList1CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList1CompletedEventHandler h3 = (GetRecentPartList1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartList1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartList2CompletedEventHandler GetRecentPartList2Completed {
            // Add on getRecentPartList2Completed, the third recent-part list.
            add {
                GetRecentPartList2CompletedEventHandler h;
                h = this.getRecentPartList2Completed;
                GetRecentPartList2CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList2CompletedEventHandler h3 = (GetRecentPartList2CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // The generic CompareExchange on a reference field compares by reference, so
                    // the field is replaced only if it still holds the very delegate object read
                    // as h2.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartList2Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecentPartList2Completed.
            remove {
                GetRecentPartList2CompletedEventHandler h;
                h = this.getRecentPartList2Completed;
                GetRecentPartList2CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Removing a delegate built from a method that no subscriber of
                    // getRecentPartList2Completed uses leaves the list as it was.
                    GetRecentPartList2CompletedEventHandler h3 = (GetRecentPartList2CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartList2Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event GetRecentPartList3CompletedEventHandler GetRecentPartList3Completed {
            // Add on getRecentPartList3Completed, the fourth recent-part list.
            add {
                GetRecentPartList3CompletedEventHandler h;
                h = this.getRecentPartList3Completed;
                GetRecentPartList3CompletedEventHandler h2;
                do {
                    h2 = h;
                    GetRecentPartList3CompletedEventHandler h3 = (GetRecentPartList3CompletedEventHandler)System.Delegate.Combine(h2, value);
                    // Subscribing to any of the other three recent-part events leaves
                    // getRecentPartList3Completed unchanged.
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartList3Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from getRecentPartList3Completed.
            remove {
                GetRecentPartList3CompletedEventHandler h;
                h = this.getRecentPartList3Completed;
                GetRecentPartList3CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: getRecentPartList3Completed holds [p, q] and value is q. Remove
                    // yields [p], which is published if the field still holds that [p, q] object.
                    GetRecentPartList3CompletedEventHandler h3 = (GetRecentPartList3CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.getRecentPartList3Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event SuggestFoldersForDocumentCompletedEventHandler SuggestFoldersForDocumentCompleted {
            // Add on suggestFoldersForDocumentCompleted for SuggestFoldersForDocumentCompleted.
            add {
                SuggestFoldersForDocumentCompletedEventHandler h;
                h = this.suggestFoldersForDocumentCompleted;
                SuggestFoldersForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: suggestFoldersForDocumentCompleted is null and two threads add the
                    // same handler p. The first publishes p, and the second fails once, rebuilds
                    // from p and publishes [p, p].
                    SuggestFoldersForDocumentCompletedEventHandler h3 = (SuggestFoldersForDocumentCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.suggestFoldersForDocumentCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from suggestFoldersForDocumentCompleted.
            remove {
                SuggestFoldersForDocumentCompletedEventHandler h;
                h = this.suggestFoldersForDocumentCompleted;
                SuggestFoldersForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    // A remove arriving when suggestFoldersForDocumentCompleted holds only other
                    // handlers leaves them all in place and ends after one pass.
                    SuggestFoldersForDocumentCompletedEventHandler h3 = (SuggestFoldersForDocumentCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.suggestFoldersForDocumentCompleted, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event SuggestFoldersForDocument1CompletedEventHandler SuggestFoldersForDocument1Completed {
            // Add on suggestFoldersForDocument1Completed, separate from suggestFoldersForDocumentCompleted.
            add {
                SuggestFoldersForDocument1CompletedEventHandler h;
                h = this.suggestFoldersForDocument1Completed;
                SuggestFoldersForDocument1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Combine here only ever sees the list in suggestFoldersForDocument1Completed,
                    // so the two folder-suggestion events keep separate subscriber sets unless a
                    // handler is added to both.
                    SuggestFoldersForDocument1CompletedEventHandler h3 = (SuggestFoldersForDocument1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.suggestFoldersForDocument1Completed, h3, h2);
                } while (h != h2);
            }
            // Removal from suggestFoldersForDocument1Completed.
            remove {
                SuggestFoldersForDocument1CompletedEventHandler h;
                h = this.suggestFoldersForDocument1Completed;
                SuggestFoldersForDocument1CompletedEventHandler h2;
                do {
                    h2 = h;
                    // Removing a handler that is subscribed only to
                    // SuggestFoldersForDocumentCompleted returns this list unchanged, so that
                    // other subscription stays.
                    SuggestFoldersForDocument1CompletedEventHandler h3 = (SuggestFoldersForDocument1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.suggestFoldersForDocument1Completed, h3, h2);
                } while (h != h2);
            }
        }

        /// <remarks/>
        public event SuggestPartsForDocumentCompletedEventHandler SuggestPartsForDocumentCompleted {
            // Add on suggestPartsForDocumentCompleted for SuggestPartsForDocumentCompleted. As with every event here, the list
            // is replaced whole rather than edited.
            add {
                SuggestPartsForDocumentCompletedEventHandler h;
                h = this.suggestPartsForDocumentCompleted;
                SuggestPartsForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: suggestPartsForDocumentCompleted holds [p] and value is q, so h3 is
                    // [p, q]. It replaces [p] only if the field still holds that same delegate
                    // object.
                    SuggestPartsForDocumentCompletedEventHandler h3 = (SuggestPartsForDocumentCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.suggestPartsForDocumentCompleted, h3, h2);
                } while (h != h2);
            }
            // Removal from suggestPartsForDocumentCompleted. The loop ends once the exchange finds the same list it read, here
            // or on any earlier pass.
            remove {
                SuggestPartsForDocumentCompletedEventHandler h;
                h = this.suggestPartsForDocumentCompleted;
                SuggestPartsForDocumentCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Example: [p, q] with value p yields [q]. A concurrent add of r that lands
                    // first makes this pass fail, and the retry turns [p, q, r] into [q, r].
                    SuggestPartsForDocumentCompletedEventHandler h3 = (SuggestPartsForDocumentCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.suggestPartsForDocumentCompleted, h3, h2);
                } while (h != h2);
            }
        }
    }
}
