/*
 * Gives a SOAP client proxy, derived from SoapHttpClientProtocol, hand-written add and remove
 * accessors for every one of its events. Each event keeps its handlers in one private delegate
 * field of its own, and its two accessors read and swap only that field, so subscribing to one
 * event never touches another. Every accessor takes the same steps: it reads the field once,
 * builds a new delegate list with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange, repeating until no other thread changed the field in between.
 * Because delegate lists are immutable, any copy of a field that other code holds stays fixed
 * while later subscribes and unsubscribes run.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Add and remove for the relocation-history completion event, with no lock taken. Both
        /// accessors keep the handler list in getRelocationHistoryCompleted and change it only through a compare-and-swap
        /// loop, so concurrent subscribes and unsubscribes from different threads do not lose each
        /// other's changes. Handlers run in the order they were added, and a handler added twice
        /// runs twice.
        /// </summary>
        public event GetRelocationHistoryCompletedEventHandler GetRelocationHistoryCompleted {
            // Runs on every "+=" against GetRelocationHistoryCompleted. A null value changes
            // nothing: Combine returns v itself, the exchange writes v back over v, and the loop
            // ends after one pass.
            add {
                // This local takes the name of the delegate type. Where a type is expected, as in
                // the declaration of v and the cast inside the loop, the name still binds to the
                // type. Everywhere else it means this local, which holds the value last seen in
                // getRelocationHistoryCompleted.
                GetRelocationHistoryCompletedEventHandler GetRelocationHistoryCompletedEventHandler;
                // One plain read before the loop is enough. After each exchange the local is
                // refreshed from CompareExchange's return value, so getRelocationHistoryCompleted is not read again.
                GetRelocationHistoryCompletedEventHandler = this.getRelocationHistoryCompleted;
                // v is the list this pass expects to find in getRelocationHistoryCompleted; it is
                // also the comparand handed to CompareExchange and the reference the loop test
                // checks against.
                GetRelocationHistoryCompletedEventHandler v;
                // A do-while, because at least one exchange is always needed. A pass repeats only
                // when another thread changed getRelocationHistoryCompleted between the snapshot
                // and the exchange, so a failed pass always means some other thread's change was
                // published, and no caller ever waits on a lock.
                do {
                    // On the first pass this copies the plain read above; on later passes it
                    // copies the list CompareExchange returned, which was the field's content at
                    // the moment of the failed exchange.
                    v = GetRelocationHistoryCompletedEventHandler;
                    // Delegate.Combine never changes v. It returns a new list with value appended:
                    // value itself when v is null, v itself when value is null. CompareExchange
                    // writes that list only if getRelocationHistoryCompleted still holds v, and it always returns what getRelocationHistoryCompleted
                    // held before the call. Example: getRelocationHistoryCompleted holds [A] and two threads add B and C at
                    // the same moment. Both build from [A]. The first stores [A,B]. The second
                    // gets [A,B] back instead of [A], loops, and stores [A,B,C]. A plain
                    // assignment here would drop either B or C.
                    GetRelocationHistoryCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelocationHistoryCompleted, ((GetRelocationHistoryCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetRelocationHistoryCompletedEventHandler != (object)v);
            }
            // Runs on every "-=". Delegate.Remove returns a new list without value, v itself when
            // value is null or not present, and null when nothing would remain.
            remove {
                GetRelocationHistoryCompletedEventHandler GetRelocationHistoryCompletedEventHandler;
                // A stale first read costs only one extra pass: the exchange fails, returns the
                // current list, and the next pass works from that.
                GetRelocationHistoryCompletedEventHandler = this.getRelocationHistoryCompleted;
                GetRelocationHistoryCompletedEventHandler v;
                do {
                    v = GetRelocationHistoryCompletedEventHandler;
                    // The loop test below compares through object casts, so it checks reference
                    // identity, the same test CompareExchange applies. Delegate == compares
                    // invocation lists by value; with it, a different but equal list put in by
                    // another thread would end the loop although nothing was stored. When Remove
                    // empties the list it returns null, which is stored, and the returned v ends
                    // the loop.
                    GetRelocationHistoryCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelocationHistoryCompleted, ((GetRelocationHistoryCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetRelocationHistoryCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same lock-free pattern, with a separate list in getRelocationHistory1Completed. Adding here leaves getRelocationHistoryCompleted, and so
        /// GetRelocationHistoryCompleted, untouched.
        /// </summary>
        public event GetRelocationHistory1CompletedEventHandler GetRelocationHistory1Completed {
            // Mirrors the add accessor of GetRelocationHistoryCompleted but publishes into
            // getRelocationHistory1Completed. Subscribing the same method to both events gives two
            // separate entries, one per field, and each must be removed from its own event.
            add {
                GetRelocationHistory1CompletedEventHandler GetRelocationHistory1CompletedEventHandler;
                // No lock or barrier comes before this read; if it yields an older list, the
                // exchange fails and hands back the newer one.
                GetRelocationHistory1CompletedEventHandler = this.getRelocationHistory1Completed;
                GetRelocationHistory1CompletedEventHandler v;
                do {
                    v = GetRelocationHistory1CompletedEventHandler;
                    // Example: getRelocationHistory1Completed is null and value is A.
                    // Combine(null, A) gives A itself, the exchange stores A and returns null,
                    // which equals v, so the loop ends after one pass.
                    GetRelocationHistory1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelocationHistory1Completed, ((GetRelocationHistory1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetRelocationHistory1CompletedEventHandler != (object)v);
            }
            // Removing a handler that was added twice takes out only the later copy; a second "-="
            // is needed to take out the first.
            remove {
                GetRelocationHistory1CompletedEventHandler GetRelocationHistory1CompletedEventHandler;
                GetRelocationHistory1CompletedEventHandler = this.getRelocationHistory1Completed;
                GetRelocationHistory1CompletedEventHandler v;
                do {
                    v = GetRelocationHistory1CompletedEventHandler;
                    // Removes the last matching entry from qt's list; retries if another thread
                    // changed getRelocationHistory1Completed first.
                    GetRelocationHistory1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelocationHistory1Completed, ((GetRelocationHistory1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetRelocationHistory1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Related-folders completion event, with its handler list held in getRelatedFoldersCompleted. Both accessors must
        /// keep using getRelatedFoldersCompleted.
        /// </summary>
        public event GetRelatedFoldersCompletedEventHandler GetRelatedFoldersCompleted {
            // Two threads adding A and B at once both end up in getRelatedFoldersCompleted, in the
            // order their exchanges succeeded, not the order the calls began.
            add {
                GetRelatedFoldersCompletedEventHandler GetRelatedFoldersCompletedEventHandler;
                GetRelatedFoldersCompletedEventHandler = this.getRelatedFoldersCompleted;
                // v stays fixed within a pass, so the Combine result and the comparand both refer
                // to the same snapshot.
                GetRelatedFoldersCompletedEventHandler v;
                do {
                    v = GetRelatedFoldersCompletedEventHandler;
                    // Publishes the appended list only if getRelatedFoldersCompleted still holds v; a lost race rebuilds
                    // from the returned list.
                    GetRelatedFoldersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelatedFoldersCompleted, ((GetRelatedFoldersCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetRelatedFoldersCompletedEventHandler != (object)v);
            }
            // Remove matches entries by method and target, not by delegate instance: a new
            // delegate for the same method and object removes an earlier subscription made with a
            // different instance.
            remove {
                GetRelatedFoldersCompletedEventHandler GetRelatedFoldersCompletedEventHandler;
                GetRelatedFoldersCompletedEventHandler = this.getRelatedFoldersCompleted;
                GetRelatedFoldersCompletedEventHandler v;
                do {
                    v = GetRelatedFoldersCompletedEventHandler;
                    // If another thread removes the same handler first, this exchange fails; the
                    // next pass runs Remove on the newer list, where the handler is gone, and
                    // writes that list back unchanged.
                    GetRelatedFoldersCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelatedFoldersCompleted, ((GetRelatedFoldersCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetRelatedFoldersCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getRelatedFolders1Completed; its subscribers are independent of those on getRelatedFoldersCompleted.
        /// </summary>
        public event GetRelatedFolders1CompletedEventHandler GetRelatedFolders1Completed {
            // Adding the same delegate to GetRelatedFoldersCompleted and here gives two
            // independent entries; the two fields never share a list.
            add {
                GetRelatedFolders1CompletedEventHandler GetRelatedFolders1CompletedEventHandler;
                GetRelatedFolders1CompletedEventHandler = this.getRelatedFolders1Completed;
                GetRelatedFolders1CompletedEventHandler v;
                do {
                    v = GetRelatedFolders1CompletedEventHandler;
                    // Combine flattens lists: if value is itself [X,Y], both entries are appended,
                    // so [A] becomes [A,X,Y].
                    GetRelatedFolders1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelatedFolders1Completed, ((GetRelatedFolders1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetRelatedFolders1CompletedEventHandler != (object)v);
            }
            // A multicast value is removed only as a whole consecutive run. Removing [X,Y] from
            // [A,X,Y] gives [A], but from [X,A,Y] the run is not found and the list stays as it
            // was.
            remove {
                GetRelatedFolders1CompletedEventHandler GetRelatedFolders1CompletedEventHandler;
                GetRelatedFolders1CompletedEventHandler = this.getRelatedFolders1Completed;
                GetRelatedFolders1CompletedEventHandler v;
                do {
                    v = GetRelatedFolders1CompletedEventHandler;
                    // A null value makes Remove return v, so the exchange writes v back and the
                    // loop stops at once.
                    GetRelatedFolders1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRelatedFolders1Completed, ((GetRelatedFolders1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetRelatedFolders1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Disposal-schedule completion event; its list lives in getDisposalScheduleCompleted and is changed only by
        /// compare-and-swap.
        /// </summary>
        public event GetDisposalScheduleCompletedEventHandler GetDisposalScheduleCompleted {
            // Each pass allocates a new list from Combine; a failed pass simply drops that list,
            // since no other code has seen it yet.
            add {
                GetDisposalScheduleCompletedEventHandler GetDisposalScheduleCompletedEventHandler;
                GetDisposalScheduleCompletedEventHandler = this.getDisposalScheduleCompleted;
                GetDisposalScheduleCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleCompletedEventHandler;
                    // This is the generic reference-type form of CompareExchange, comparing and
                    // swapping references directly. Combine returns Delegate, so the cast to
                    // GetDisposalScheduleCompletedEventHandler is what lets that overload apply
                    // with the field's type.
                    GetDisposalScheduleCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleCompleted, ((GetDisposalScheduleCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleCompletedEventHandler != (object)v);
            }
            // Unsubscribing from an empty list is harmless: Remove(null, value) gives null, which
            // is stored over null, and the loop ends.
            remove {
                GetDisposalScheduleCompletedEventHandler GetDisposalScheduleCompletedEventHandler;
                GetDisposalScheduleCompletedEventHandler = this.getDisposalScheduleCompleted;
                GetDisposalScheduleCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleCompletedEventHandler;
                    // The field is read here only through CompareExchange, an Interlocked
                    // operation with a full memory fence, so the list it returns is the current
                    // one.
                    GetDisposalScheduleCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleCompleted, ((GetDisposalScheduleCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Separate list in getDisposalSchedule1Completed; adding here does not subscribe to GetDisposalScheduleCompleted.
        /// </summary>
        public event GetDisposalSchedule1CompletedEventHandler GetDisposalSchedule1Completed {
            // Publishes into getDisposalSchedule1Completed only; GetDisposalScheduleCompleted and
            // GetDisposalSchedule2Completed keep their own lists.
            add {
                GetDisposalSchedule1CompletedEventHandler GetDisposalSchedule1CompletedEventHandler;
                GetDisposalSchedule1CompletedEventHandler = this.getDisposalSchedule1Completed;
                GetDisposalSchedule1CompletedEventHandler v;
                do {
                    v = GetDisposalSchedule1CompletedEventHandler;
                    // Trace with three adders A, B and C racing on an empty field: all three build
                    // from null; one stores its own handler, the other two fail and rebuild from
                    // that one-entry list, one of them wins again, and the last stores the
                    // three-entry list on its third pass.
                    GetDisposalSchedule1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalSchedule1Completed, ((GetDisposalSchedule1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalSchedule1CompletedEventHandler != (object)v);
            }
            // Removing a handler for a method or target not in the list leaves the list as it was;
            // no exception is thrown.
            remove {
                GetDisposalSchedule1CompletedEventHandler GetDisposalSchedule1CompletedEventHandler;
                GetDisposalSchedule1CompletedEventHandler = this.getDisposalSchedule1Completed;
                GetDisposalSchedule1CompletedEventHandler v;
                do {
                    v = GetDisposalSchedule1CompletedEventHandler;
                    // Removing the last handler sets getDisposalSchedule1Completed to null.
                    GetDisposalSchedule1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalSchedule1Completed, ((GetDisposalSchedule1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalSchedule1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalSchedule2Completed, a list of its own.
        /// </summary>
        public event GetDisposalSchedule2CompletedEventHandler GetDisposalSchedule2Completed {
            // If value's invocation list already sits in getDisposalSchedule2Completed, it is
            // appended again rather than ignored, so after a later single "-=" one copy remains.
            add {
                GetDisposalSchedule2CompletedEventHandler GetDisposalSchedule2CompletedEventHandler;
                GetDisposalSchedule2CompletedEventHandler = this.getDisposalSchedule2Completed;
                GetDisposalSchedule2CompletedEventHandler v;
                do {
                    v = GetDisposalSchedule2CompletedEventHandler;
                    // Builds from v, never from a fresh read of the field, so the new list always
                    // matches the comparand.
                    GetDisposalSchedule2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalSchedule2Completed, ((GetDisposalSchedule2CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalSchedule2CompletedEventHandler != (object)v);
            }
            // Passing back the exact delegate that is the only subscriber makes Remove return
            // null, and the field becomes empty.
            remove {
                GetDisposalSchedule2CompletedEventHandler GetDisposalSchedule2CompletedEventHandler;
                GetDisposalSchedule2CompletedEventHandler = this.getDisposalSchedule2Completed;
                GetDisposalSchedule2CompletedEventHandler v;
                do {
                    v = GetDisposalSchedule2CompletedEventHandler;
                    // The returned list is compared by reference in the loop test; a different but
                    // equal list put there by another thread still forces another pass.
                    GetDisposalSchedule2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalSchedule2Completed, ((GetDisposalSchedule2CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalSchedule2CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalSchedule3Completed; add and remove must both name getDisposalSchedule3Completed.
        /// </summary>
        public event GetDisposalSchedule3CompletedEventHandler GetDisposalSchedule3Completed {
            // The list is ordered by successful exchange: a handler whose add started earlier but
            // lost a race ends up after the winner's.
            add {
                GetDisposalSchedule3CompletedEventHandler GetDisposalSchedule3CompletedEventHandler;
                GetDisposalSchedule3CompletedEventHandler = this.getDisposalSchedule3Completed;
                GetDisposalSchedule3CompletedEventHandler v;
                do {
                    v = GetDisposalSchedule3CompletedEventHandler;
                    // Combine requires both operands to be of the same delegate type; here both
                    // are GetDisposalSchedule3CompletedEventHandler, so its type check always
                    // passes.
                    GetDisposalSchedule3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalSchedule3Completed, ((GetDisposalSchedule3CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalSchedule3CompletedEventHandler != (object)v);
            }
            // Nothing checks value before the loop; null is accepted and leaves
            // getDisposalSchedule3Completed as it was.
            remove {
                GetDisposalSchedule3CompletedEventHandler GetDisposalSchedule3CompletedEventHandler;
                GetDisposalSchedule3CompletedEventHandler = this.getDisposalSchedule3Completed;
                GetDisposalSchedule3CompletedEventHandler v;
                do {
                    v = GetDisposalSchedule3CompletedEventHandler;
                    // When this exchange succeeds it returns v, the loop test sees the same
                    // reference, and the accessor returns.
                    GetDisposalSchedule3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalSchedule3Completed, ((GetDisposalSchedule3CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalSchedule3CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Schedule-chain completion event, with its list held in getDisposalScheduleChainCompleted.
        /// </summary>
        public event GetDisposalScheduleChainCompletedEventHandler GetDisposalScheduleChainCompleted {
            // Any write to getDisposalScheduleChainCompleted made without CompareExchange could
            // overwrite a list this loop has just published, so both accessors must keep using the
            // exchange.
            add {
                GetDisposalScheduleChainCompletedEventHandler GetDisposalScheduleChainCompletedEventHandler;
                GetDisposalScheduleChainCompletedEventHandler = this.getDisposalScheduleChainCompleted;
                GetDisposalScheduleChainCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainCompletedEventHandler;
                    // On a lost race the local receives the newer list and the next pass combines
                    // onto it, so no handler already present is dropped.
                    GetDisposalScheduleChainCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainCompleted, ((GetDisposalScheduleChainCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainCompletedEventHandler != (object)v);
            }
            // Unsubscribing does not wait on anything; a copy of the list taken before the
            // exchange still contains the removed handler.
            remove {
                GetDisposalScheduleChainCompletedEventHandler GetDisposalScheduleChainCompletedEventHandler;
                GetDisposalScheduleChainCompletedEventHandler = this.getDisposalScheduleChainCompleted;
                GetDisposalScheduleChainCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainCompletedEventHandler;
                    GetDisposalScheduleChainCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainCompleted, ((GetDisposalScheduleChainCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleChain1Completed; both accessors read and exchange getDisposalScheduleChain1Completed only.
        /// </summary>
        public event GetDisposalScheduleChain1CompletedEventHandler GetDisposalScheduleChain1Completed {
            // Publishes to getDisposalScheduleChain1Completed only, which has no link to
            // getDisposalScheduleChainCompleted.
            add {
                GetDisposalScheduleChain1CompletedEventHandler GetDisposalScheduleChain1CompletedEventHandler;
                GetDisposalScheduleChain1CompletedEventHandler = this.getDisposalScheduleChain1Completed;
                GetDisposalScheduleChain1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChain1CompletedEventHandler;
                    // Example: getDisposalScheduleChain1Completed holds [A,B]; adding C stores a
                    // new [A,B,C], while the old [A,B] object is left unchanged for any code still
                    // holding it.
                    GetDisposalScheduleChain1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChain1Completed, ((GetDisposalScheduleChain1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChain1CompletedEventHandler != (object)v);
            }
            // Example: [A,B,C] minus B gives [A,C]; the relative order of the remaining handlers
            // is kept.
            remove {
                GetDisposalScheduleChain1CompletedEventHandler GetDisposalScheduleChain1CompletedEventHandler;
                GetDisposalScheduleChain1CompletedEventHandler = this.getDisposalScheduleChain1Completed;
                GetDisposalScheduleChain1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChain1CompletedEventHandler;
                    // Remove on an already empty getDisposalScheduleChain1Completed gives null again, so the exchange stores null
                    // and the loop ends.
                    GetDisposalScheduleChain1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChain1Completed, ((GetDisposalScheduleChain1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChain1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Chain-list completion event; its list lives in getDisposalScheduleChainListCompleted.
        /// </summary>
        public event GetDisposalScheduleChainListCompletedEventHandler GetDisposalScheduleChainListCompleted {
            // Subscriptions from several threads need no outside locking; the exchange loop alone
            // orders them.
            add {
                GetDisposalScheduleChainListCompletedEventHandler GetDisposalScheduleChainListCompletedEventHandler;
                GetDisposalScheduleChainListCompletedEventHandler = this.getDisposalScheduleChainListCompleted;
                GetDisposalScheduleChainListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainListCompletedEventHandler;
                    // Combine builds a new list each time, so a copy of getDisposalScheduleChainListCompleted taken earlier keeps its
                    // old contents.
                    GetDisposalScheduleChainListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainListCompleted, ((GetDisposalScheduleChainListCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainListCompletedEventHandler != (object)v);
            }
            // When one thread removes a handler while another adds it, the outcome depends on
            // which exchange lands first: remove then add leaves it in, add then remove takes it
            // out.
            remove {
                GetDisposalScheduleChainListCompletedEventHandler GetDisposalScheduleChainListCompletedEventHandler;
                GetDisposalScheduleChainListCompletedEventHandler = this.getDisposalScheduleChainListCompleted;
                GetDisposalScheduleChainListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainListCompletedEventHandler;
                    // Each failed exchange means another thread's change was published, so a pass
                    // repeats only because of real contention.
                    GetDisposalScheduleChainListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainListCompleted, ((GetDisposalScheduleChainListCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainListCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleChainList1Completed, separate from getDisposalScheduleChainListCompleted.
        /// </summary>
        public event GetDisposalScheduleChainList1CompletedEventHandler GetDisposalScheduleChainList1Completed {
            add {
                GetDisposalScheduleChainList1CompletedEventHandler GetDisposalScheduleChainList1CompletedEventHandler;
                GetDisposalScheduleChainList1CompletedEventHandler = this.getDisposalScheduleChainList1Completed;
                GetDisposalScheduleChainList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainList1CompletedEventHandler;
                    // Combine with a null v returns value itself, so the field then refers to the
                    // caller's own delegate object.
                    GetDisposalScheduleChainList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainList1Completed, ((GetDisposalScheduleChainList1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainList1CompletedEventHandler != (object)v);
            }
            // If the list holds [A,A], one "-=" of A leaves [A]; each call takes out a single
            // matching entry.
            remove {
                GetDisposalScheduleChainList1CompletedEventHandler GetDisposalScheduleChainList1CompletedEventHandler;
                GetDisposalScheduleChainList1CompletedEventHandler = this.getDisposalScheduleChainList1Completed;
                GetDisposalScheduleChainList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainList1CompletedEventHandler;
                    GetDisposalScheduleChainList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainList1Completed, ((GetDisposalScheduleChainList1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainList1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Schedule-list completion event, held in getDisposalScheduleListCompleted.
        /// </summary>
        public event GetDisposalScheduleListCompletedEventHandler GetDisposalScheduleListCompleted {
            // Same steps as the other add accessors; only the field and the delegate type differ.
            add {
                GetDisposalScheduleListCompletedEventHandler GetDisposalScheduleListCompletedEventHandler;
                GetDisposalScheduleListCompletedEventHandler = this.getDisposalScheduleListCompleted;
                GetDisposalScheduleListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleListCompletedEventHandler;
                    // Publishes to getDisposalScheduleListCompleted only if getDisposalScheduleListCompleted still holds v; otherwise loops with the newer
                    // list.
                    GetDisposalScheduleListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleListCompleted, ((GetDisposalScheduleListCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleListCompletedEventHandler != (object)v);
            }
            remove {
                GetDisposalScheduleListCompletedEventHandler GetDisposalScheduleListCompletedEventHandler;
                GetDisposalScheduleListCompletedEventHandler = this.getDisposalScheduleListCompleted;
                GetDisposalScheduleListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleListCompletedEventHandler;
                    // A Remove that leaves handlers builds a new list; the old one, still held by
                    // v, stays intact.
                    GetDisposalScheduleListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleListCompleted, ((GetDisposalScheduleListCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleListCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleList1Completed; it keeps its own subscribers.
        /// </summary>
        public event GetDisposalScheduleList1CompletedEventHandler GetDisposalScheduleList1Completed {
            add {
                GetDisposalScheduleList1CompletedEventHandler GetDisposalScheduleList1CompletedEventHandler;
                GetDisposalScheduleList1CompletedEventHandler = this.getDisposalScheduleList1Completed;
                GetDisposalScheduleList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleList1CompletedEventHandler;
                    // Example of a lost race: v is [A], but another thread has just removed A,
                    // leaving null. The exchange fails and returns null; the next pass combines
                    // null with value and stores value alone.
                    GetDisposalScheduleList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleList1Completed, ((GetDisposalScheduleList1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleList1CompletedEventHandler != (object)v);
            }
            // Removing a handler absent from a one-entry list returns that list unchanged; the
            // exchange still runs and stores the same reference.
            remove {
                GetDisposalScheduleList1CompletedEventHandler GetDisposalScheduleList1CompletedEventHandler;
                GetDisposalScheduleList1CompletedEventHandler = this.getDisposalScheduleList1Completed;
                GetDisposalScheduleList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleList1CompletedEventHandler;
                    GetDisposalScheduleList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleList1Completed, ((GetDisposalScheduleList1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleList1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleList2Completed.
        /// </summary>
        public event GetDisposalScheduleList2CompletedEventHandler GetDisposalScheduleList2Completed {
            add {
                GetDisposalScheduleList2CompletedEventHandler GetDisposalScheduleList2CompletedEventHandler;
                GetDisposalScheduleList2CompletedEventHandler = this.getDisposalScheduleList2Completed;
                GetDisposalScheduleList2CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleList2CompletedEventHandler;
                    // Code that copied getDisposalScheduleList2Completed before this exchange does
                    // not see the new handler; any copy taken after it does.
                    GetDisposalScheduleList2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleList2Completed, ((GetDisposalScheduleList2CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleList2CompletedEventHandler != (object)v);
            }
            remove {
                GetDisposalScheduleList2CompletedEventHandler GetDisposalScheduleList2CompletedEventHandler;
                GetDisposalScheduleList2CompletedEventHandler = this.getDisposalScheduleList2Completed;
                GetDisposalScheduleList2CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleList2CompletedEventHandler;
                    // Example: v is [A,B], value is B. Remove gives [A]; if the field still holds
                    // [A,B], the exchange stores [A] and returns [A,B], the same reference as v,
                    // so the loop stops.
                    GetDisposalScheduleList2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleList2Completed, ((GetDisposalScheduleList2CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleList2CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleList3Completed; add and remove must both name getDisposalScheduleList3Completed.
        /// </summary>
        public event GetDisposalScheduleList3CompletedEventHandler GetDisposalScheduleList3Completed {
            add {
                GetDisposalScheduleList3CompletedEventHandler GetDisposalScheduleList3CompletedEventHandler;
                GetDisposalScheduleList3CompletedEventHandler = this.getDisposalScheduleList3Completed;
                GetDisposalScheduleList3CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleList3CompletedEventHandler;
                    // The loop keeps no count of retries; under contention it repeats until one
                    // exchange lands.
                    GetDisposalScheduleList3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleList3Completed, ((GetDisposalScheduleList3CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleList3CompletedEventHandler != (object)v);
            }
            // If two threads remove the same single handler at once, the winner stores null; the
            // loser's next pass runs Remove on null, gets null, stores it and stops.
            remove {
                GetDisposalScheduleList3CompletedEventHandler GetDisposalScheduleList3CompletedEventHandler;
                GetDisposalScheduleList3CompletedEventHandler = this.getDisposalScheduleList3Completed;
                GetDisposalScheduleList3CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleList3CompletedEventHandler;
                    // Removing the only handler leaves getDisposalScheduleList3Completed null.
                    GetDisposalScheduleList3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleList3Completed, ((GetDisposalScheduleList3CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleList3CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Filtered-list completion event, held in getDisposalScheduleFilteredListCompleted.
        /// </summary>
        public event GetDisposalScheduleFilteredListCompletedEventHandler GetDisposalScheduleFilteredListCompleted {
            // Publishes into getDisposalScheduleFilteredListCompleted; each numbered filtered-list
            // event keeps a separate field.
            add {
                GetDisposalScheduleFilteredListCompletedEventHandler GetDisposalScheduleFilteredListCompletedEventHandler;
                GetDisposalScheduleFilteredListCompletedEventHandler = this.getDisposalScheduleFilteredListCompleted;
                GetDisposalScheduleFilteredListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredListCompletedEventHandler;
                    // Retries against the value returned by CompareExchange until getDisposalScheduleFilteredListCompleted is updated.
                    GetDisposalScheduleFilteredListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredListCompleted, ((GetDisposalScheduleFilteredListCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredListCompletedEventHandler != (object)v);
            }
            remove {
                GetDisposalScheduleFilteredListCompletedEventHandler GetDisposalScheduleFilteredListCompletedEventHandler;
                GetDisposalScheduleFilteredListCompletedEventHandler = this.getDisposalScheduleFilteredListCompleted;
                GetDisposalScheduleFilteredListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredListCompletedEventHandler;
                    // The comparand is v, the reference taken at the top of this pass, so only
                    // that exact object counts as unchanged.
                    GetDisposalScheduleFilteredListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredListCompleted, ((GetDisposalScheduleFilteredListCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredListCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleFilteredList1Completed, independent of getDisposalScheduleFilteredListCompleted.
        /// </summary>
        public event GetDisposalScheduleFilteredList1CompletedEventHandler GetDisposalScheduleFilteredList1Completed {
            add {
                GetDisposalScheduleFilteredList1CompletedEventHandler GetDisposalScheduleFilteredList1CompletedEventHandler;
                GetDisposalScheduleFilteredList1CompletedEventHandler = this.getDisposalScheduleFilteredList1Completed;
                GetDisposalScheduleFilteredList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredList1CompletedEventHandler;
                    // Example: getDisposalScheduleFilteredList1Completed holds [A]; adding A again
                    // gives [A,A], and A then runs twice each time the list is invoked.
                    GetDisposalScheduleFilteredList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredList1Completed, ((GetDisposalScheduleFilteredList1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredList1CompletedEventHandler != (object)v);
            }
            // Removal takes out the newest matching entry: from [A,B,A], value A leaves [A,B],
            // keeping the older A.
            remove {
                GetDisposalScheduleFilteredList1CompletedEventHandler GetDisposalScheduleFilteredList1CompletedEventHandler;
                GetDisposalScheduleFilteredList1CompletedEventHandler = this.getDisposalScheduleFilteredList1Completed;
                GetDisposalScheduleFilteredList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredList1CompletedEventHandler;
                    // A handler never added leaves getDisposalScheduleFilteredList1Completed as it was.
                    GetDisposalScheduleFilteredList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredList1Completed, ((GetDisposalScheduleFilteredList1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredList1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleFilteredList2Completed.
        /// </summary>
        public event GetDisposalScheduleFilteredList2CompletedEventHandler GetDisposalScheduleFilteredList2Completed {
            // Adding and removing here never block each other or the other events' accessors,
            // since no lock is held at any point.
            add {
                GetDisposalScheduleFilteredList2CompletedEventHandler GetDisposalScheduleFilteredList2CompletedEventHandler;
                GetDisposalScheduleFilteredList2CompletedEventHandler = this.getDisposalScheduleFilteredList2Completed;
                GetDisposalScheduleFilteredList2CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredList2CompletedEventHandler;
                    GetDisposalScheduleFilteredList2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredList2Completed, ((GetDisposalScheduleFilteredList2CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredList2CompletedEventHandler != (object)v);
            }
            // Removal follows the same three steps in reverse: snapshot, Remove, exchange.
            remove {
                GetDisposalScheduleFilteredList2CompletedEventHandler GetDisposalScheduleFilteredList2CompletedEventHandler;
                GetDisposalScheduleFilteredList2CompletedEventHandler = this.getDisposalScheduleFilteredList2Completed;
                GetDisposalScheduleFilteredList2CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredList2CompletedEventHandler;
                    GetDisposalScheduleFilteredList2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredList2Completed, ((GetDisposalScheduleFilteredList2CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredList2CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleFilteredList3Completed; both accessors must use getDisposalScheduleFilteredList3Completed.
        /// </summary>
        public event GetDisposalScheduleFilteredList3CompletedEventHandler GetDisposalScheduleFilteredList3Completed {
            add {
                GetDisposalScheduleFilteredList3CompletedEventHandler GetDisposalScheduleFilteredList3CompletedEventHandler;
                GetDisposalScheduleFilteredList3CompletedEventHandler = this.getDisposalScheduleFilteredList3Completed;
                GetDisposalScheduleFilteredList3CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredList3CompletedEventHandler;
                    // Each pass builds its list only from v and value, so no state besides
                    // getDisposalScheduleFilteredList3Completed and these locals is touched.
                    GetDisposalScheduleFilteredList3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredList3Completed, ((GetDisposalScheduleFilteredList3CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredList3CompletedEventHandler != (object)v);
            }
            remove {
                GetDisposalScheduleFilteredList3CompletedEventHandler GetDisposalScheduleFilteredList3CompletedEventHandler;
                GetDisposalScheduleFilteredList3CompletedEventHandler = this.getDisposalScheduleFilteredList3Completed;
                GetDisposalScheduleFilteredList3CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleFilteredList3CompletedEventHandler;
                    // Example: v is [A] and value is A. Remove gives null; if the field still
                    // holds [A], the exchange stores null and returns [A], ending the loop.
                    GetDisposalScheduleFilteredList3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleFilteredList3Completed, ((GetDisposalScheduleFilteredList3CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleFilteredList3CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Chain filtered-list completion event, held in getDisposalScheduleChainFilteredListCompleted.
        /// </summary>
        public event GetDisposalScheduleChainFilteredListCompletedEventHandler GetDisposalScheduleChainFilteredListCompleted {
            // Publishes into getDisposalScheduleChainFilteredListCompleted; the numbered chain
            // filtered-list events each have their own field.
            add {
                GetDisposalScheduleChainFilteredListCompletedEventHandler GetDisposalScheduleChainFilteredListCompletedEventHandler;
                GetDisposalScheduleChainFilteredListCompletedEventHandler = this.getDisposalScheduleChainFilteredListCompleted;
                GetDisposalScheduleChainFilteredListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredListCompletedEventHandler;
                    // Combine onto the snapshot, then exchange into getDisposalScheduleChainFilteredListCompleted only if it is unchanged.
                    GetDisposalScheduleChainFilteredListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredListCompleted, ((GetDisposalScheduleChainFilteredListCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredListCompletedEventHandler != (object)v);
            }
            // Calling "-=" more often than "+=" for a handler is harmless; once the handler is
            // gone, each extra call stores the list as it found it.
            remove {
                GetDisposalScheduleChainFilteredListCompletedEventHandler GetDisposalScheduleChainFilteredListCompletedEventHandler;
                GetDisposalScheduleChainFilteredListCompletedEventHandler = this.getDisposalScheduleChainFilteredListCompleted;
                GetDisposalScheduleChainFilteredListCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredListCompletedEventHandler;
                    GetDisposalScheduleChainFilteredListCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredListCompleted, ((GetDisposalScheduleChainFilteredListCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredListCompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleChainFilteredList1Completed.
        /// </summary>
        public event GetDisposalScheduleChainFilteredList1CompletedEventHandler GetDisposalScheduleChainFilteredList1Completed {
            add {
                GetDisposalScheduleChainFilteredList1CompletedEventHandler GetDisposalScheduleChainFilteredList1CompletedEventHandler;
                GetDisposalScheduleChainFilteredList1CompletedEventHandler = this.getDisposalScheduleChainFilteredList1Completed;
                GetDisposalScheduleChainFilteredList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredList1CompletedEventHandler;
                    // Combine appends after the existing entries, so a new subscriber comes last
                    // in getDisposalScheduleChainFilteredList1Completed.
                    GetDisposalScheduleChainFilteredList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredList1Completed, ((GetDisposalScheduleChainFilteredList1CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredList1CompletedEventHandler != (object)v);
            }
            // Removes from getDisposalScheduleChainFilteredList1Completed only; a handler also
            // subscribed to another event stays there.
            remove {
                GetDisposalScheduleChainFilteredList1CompletedEventHandler GetDisposalScheduleChainFilteredList1CompletedEventHandler;
                GetDisposalScheduleChainFilteredList1CompletedEventHandler = this.getDisposalScheduleChainFilteredList1Completed;
                GetDisposalScheduleChainFilteredList1CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredList1CompletedEventHandler;
                    // Removing the last handler sets getDisposalScheduleChainFilteredList1Completed to null.
                    GetDisposalScheduleChainFilteredList1CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredList1Completed, ((GetDisposalScheduleChainFilteredList1CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredList1CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleChainFilteredList2Completed, with its own subscribers.
        /// </summary>
        public event GetDisposalScheduleChainFilteredList2CompletedEventHandler GetDisposalScheduleChainFilteredList2Completed {
            add {
                GetDisposalScheduleChainFilteredList2CompletedEventHandler GetDisposalScheduleChainFilteredList2CompletedEventHandler;
                GetDisposalScheduleChainFilteredList2CompletedEventHandler = this.getDisposalScheduleChainFilteredList2Completed;
                GetDisposalScheduleChainFilteredList2CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredList2CompletedEventHandler;
                    // A lost race rebuilds from the list now in getDisposalScheduleChainFilteredList2Completed.
                    GetDisposalScheduleChainFilteredList2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredList2Completed, ((GetDisposalScheduleChainFilteredList2CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredList2CompletedEventHandler != (object)v);
            }
            remove {
                GetDisposalScheduleChainFilteredList2CompletedEventHandler GetDisposalScheduleChainFilteredList2CompletedEventHandler;
                GetDisposalScheduleChainFilteredList2CompletedEventHandler = this.getDisposalScheduleChainFilteredList2Completed;
                GetDisposalScheduleChainFilteredList2CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredList2CompletedEventHandler;
                    // If value is a multicast delegate whose entries are not consecutive in v,
                    // Remove returns v unchanged and the loop ends after one pass.
                    GetDisposalScheduleChainFilteredList2CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredList2Completed, ((GetDisposalScheduleChainFilteredList2CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredList2CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Same pattern on getDisposalScheduleChainFilteredList3Completed; add and remove must both name getDisposalScheduleChainFilteredList3Completed.
        /// </summary>
        public event GetDisposalScheduleChainFilteredList3CompletedEventHandler GetDisposalScheduleChainFilteredList3Completed {
            // Both accessors change getDisposalScheduleChainFilteredList3Completed only through
            // CompareExchange, never by plain assignment.
            add {
                GetDisposalScheduleChainFilteredList3CompletedEventHandler GetDisposalScheduleChainFilteredList3CompletedEventHandler;
                GetDisposalScheduleChainFilteredList3CompletedEventHandler = this.getDisposalScheduleChainFilteredList3Completed;
                GetDisposalScheduleChainFilteredList3CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredList3CompletedEventHandler;
                    // Example: the field holds [A,B] and value is [C,D]; Combine gives [A,B,C,D],
                    // which is stored if the field still holds [A,B].
                    GetDisposalScheduleChainFilteredList3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredList3Completed, ((GetDisposalScheduleChainFilteredList3CompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredList3CompletedEventHandler != (object)v);
            }
            remove {
                GetDisposalScheduleChainFilteredList3CompletedEventHandler GetDisposalScheduleChainFilteredList3CompletedEventHandler;
                GetDisposalScheduleChainFilteredList3CompletedEventHandler = this.getDisposalScheduleChainFilteredList3Completed;
                GetDisposalScheduleChainFilteredList3CompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainFilteredList3CompletedEventHandler;
                    // An absent handler leaves getDisposalScheduleChainFilteredList3Completed unchanged.
                    GetDisposalScheduleChainFilteredList3CompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainFilteredList3Completed, ((GetDisposalScheduleChainFilteredList3CompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainFilteredList3CompletedEventHandler != (object)v);
            }
        }

        /// <summary>
        /// Completion event for the chain-for-category call, held in getDisposalScheduleChainForCategoryCompleted.
        /// </summary>
        public event GetDisposalScheduleChainForCategoryCompletedEventHandler GetDisposalScheduleChainForCategoryCompleted {
            // Follows the same read, build and exchange steps, against
            // getDisposalScheduleChainForCategoryCompleted.
            add {
                GetDisposalScheduleChainForCategoryCompletedEventHandler GetDisposalScheduleChainForCategoryCompletedEventHandler;
                GetDisposalScheduleChainForCategoryCompletedEventHandler = this.getDisposalScheduleChainForCategoryCompleted;
                GetDisposalScheduleChainForCategoryCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainForCategoryCompletedEventHandler;
                    // Example: two threads add B and C to [A] at once; the final list is [A,B,C]
                    // or [A,C,B], depending on whose exchange lands first.
                    GetDisposalScheduleChainForCategoryCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainForCategoryCompleted, ((GetDisposalScheduleChainForCategoryCompletedEventHandler)(global::System.Delegate.Combine(v, value))), v);
                } while ((object)GetDisposalScheduleChainForCategoryCompletedEventHandler != (object)v);
            }
            // Removing a handler after it is already gone changes nothing; each such call stores
            // the list unchanged and stops after one pass.
            remove {
                GetDisposalScheduleChainForCategoryCompletedEventHandler GetDisposalScheduleChainForCategoryCompletedEventHandler;
                GetDisposalScheduleChainForCategoryCompletedEventHandler = this.getDisposalScheduleChainForCategoryCompleted;
                GetDisposalScheduleChainForCategoryCompletedEventHandler v;
                do {
                    v = GetDisposalScheduleChainForCategoryCompletedEventHandler;
                    // Removes the last occurrence from getDisposalScheduleChainForCategoryCompleted; retries if getDisposalScheduleChainForCategoryCompleted changed meanwhile.
                    GetDisposalScheduleChainForCategoryCompletedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDisposalScheduleChainForCategoryCompleted, ((GetDisposalScheduleChainForCategoryCompletedEventHandler)(global::System.Delegate.Remove(v, value))), v);
                } while ((object)GetDisposalScheduleChainForCategoryCompletedEventHandler != (object)v);
            }
        }
    }
}
