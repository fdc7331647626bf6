/*
 * Declares completion events on the partial SOAP client proxy srv, each with hand-written add and
 * remove accessors over its own backing field of the matching delegate type. Every accessor runs
 * the same lock-free loop. It copies the field into a local, builds a new invocation list from
 * that copy with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange only if the field still holds the copy; otherwise it starts again.
 * Delegates are immutable, so a published list is never altered, only replaced. Events share no
 * state, and no call order is required between subscribing and unsubscribing.
 */
namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing here never takes a lock. The accessor builds a new invocation list from a
        /// snapshot of the backing field GetDocumentTextOnlyContentCompletedHandlers and publishes it only if GetDocumentTextOnlyContentCompletedHandlers still holds that snapshot.
        /// Delegates are immutable, so a thread already invoking the old list keeps a consistent
        /// copy while the field moves on.
        /// </summary>
        public event GetDocumentTextOnlyContentCompletedEventHandler GetDocumentTextOnlyContentCompleted {
            // Runs for each `+=` on this event, from any thread. Because the event declares its
            // own add and remove, it has no storage of its own, and
            // GetDocumentTextOnlyContentCompletedHandlers is the one place its handlers are kept.
            add {
                // Receives what CompareExchange found in the field. It is only compared with prev
                // in the loop test and is never stored or invoked.
                GetDocumentTextOnlyContentCompletedEventHandler current;
                // As a local, prev cannot be changed by another thread between the Combine call
                // and the swap, so both work from one fixed list.
                GetDocumentTextOnlyContentCompletedEventHandler prev;
                // The body always runs at least once. A repeat happens only because another
                // thread's swap on this field succeeded first, so across all threads some call
                // always completes even when this one has to retry.
                do {
                    // The snapshot must be re-read on every pass. Reusing the first read after a
                    // failed swap would drop whichever handler the competing thread just
                    // published.
                    prev = GetDocumentTextOnlyContentCompletedHandlers;
                    // Combine never mutates prev; it returns a new list with value appended, so
                    // the order in which handlers run is the order in which they were subscribed.
                    // If prev is null, the result is value itself. If value is null, the result is
                    // prev unchanged, so subscribing null is a harmless no-op that still goes
                    // through the swap.
                    GetDocumentTextOnlyContentCompletedEventHandler combined = (GetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    // CompareExchange writes combined into GetDocumentTextOnlyContentCompletedHandlers only if GetDocumentTextOnlyContentCompletedHandlers still equals prev, and it
                    // returns whatever GetDocumentTextOnlyContentCompletedHandlers held just before the call. A returned value other than
                    // prev means another thread changed GetDocumentTextOnlyContentCompletedHandlers between the read and the swap, and
                    // nothing was written.
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Unsubscribing follows the same retry pattern as add, so add and remove calls racing
            // on different threads cannot lose each other's changes.
            remove {
                // Runs for each `-=`. Unsubscribing a handler that was never added is allowed:
                // Remove hands back prev, the swap writes that same list back, and the loop ends
                // after one pass if nothing else changed the field.
                GetDocumentTextOnlyContentCompletedEventHandler current;
                GetDocumentTextOnlyContentCompletedEventHandler prev;
                // A pass that really removes something builds a new, shorter list. Lists built in
                // passes whose swap failed are simply dropped and left to the garbage collector.
                do {
                    // A plain read is enough here. If the value seen is out of date,
                    // CompareExchange, which checks the field's actual contents atomically, will
                    // not match, and the loop just reads again.
                    prev = GetDocumentTextOnlyContentCompletedHandlers;
                    // Remove takes out only the last occurrence of value in the list. A handler
                    // subscribed twice therefore needs two removals before it stops firing. If
                    // value is not in the list, or is null, the result is prev unchanged. Removing
                    // the only handler yields null, which leaves the event with no subscribers.
                    GetDocumentTextOnlyContentCompletedEventHandler combined = (GetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    // If the swap failed because another thread changed GetVersionTextOnlyContentCompletedHandlers, GetDocumentTextOnlyContentCompletedHandlers or any of these
                    // fields first, the loop reads the fresh list and applies Remove to that list,
                    // never to the stale one.
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same lock-free subscribe pattern as GetDocumentTextOnlyContentCompleted, applied to the
        /// backing field GetVersionTextOnlyContentCompletedHandlers.
        /// </summary>
        public event GetVersionTextOnlyContentCompletedEventHandler GetVersionTextOnlyContentCompleted {
            // Handlers for this event live in GetVersionTextOnlyContentCompletedHandlers, apart
            // from the document variant above, so subscribing to one never puts a handler in the
            // other's list.
            add {
                GetVersionTextOnlyContentCompletedEventHandler current;
                GetVersionTextOnlyContentCompletedEventHandler prev;
                // With no contention, each call makes exactly one read, one Combine and one
                // CompareExchange before the loop test ends it.
                do {
                    // Read GetVersionTextOnlyContentCompletedHandlers once per attempt. The same snapshot has to be passed both to Combine
                    // and as the comparand, or the swap check means nothing.
                    prev = GetVersionTextOnlyContentCompletedHandlers;
                    // The cast is needed because Delegate.Combine is declared to return Delegate.
                    // Both operands are of this delegate type or null, so the cast cannot fail,
                    // and two nulls give null.
                    GetVersionTextOnlyContentCompletedEventHandler combined = (GetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    // The generic CompareExchange takes its target by ref, so the target must be a
                    // field whose type is exactly this delegate type; a property could not be
                    // passed here.
                    current = System.Threading.Interlocked.CompareExchange(ref GetVersionTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // A worked removal: with the list holding A, B, A in that order, one `-=` of A leaves
            // A, B, and a second leaves B.
            remove {
                GetVersionTextOnlyContentCompletedEventHandler current;
                GetVersionTextOnlyContentCompletedEventHandler prev;
                do {
                    // Remove searches only this snapshot. A handler that another thread adds after
                    // this read is not seen by the pass, yet it survives, because the swap then
                    // fails and the pass is redone on the newer list.
                    prev = GetVersionTextOnlyContentCompletedHandlers;
                    // When value is itself a multicast delegate, Remove looks for its whole list
                    // as one unbroken run: removing B, C from A, B, C leaves A, but removing A, C
                    // from A, B, C changes nothing.
                    GetVersionTextOnlyContentCompletedEventHandler combined = (GetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetVersionTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field SetDocumentTextOnlyContentCompletedHandlers. Each event has its own backing field, so contention on one
        /// event never forces a retry on another.
        /// </summary>
        public event SetDocumentTextOnlyContentCompletedEventHandler SetDocumentTextOnlyContentCompleted {
            // A later `-=` matches by target object and method. A delegate created again from the
            // same instance method of the same object therefore removes this handler, while a
            // separately written lambda with the same body does not.
            add {
                SetDocumentTextOnlyContentCompletedEventHandler current;
                SetDocumentTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = SetDocumentTextOnlyContentCompletedHandlers;
                    // The new handler goes at the end. With A already subscribed and value holding
                    // C then D, the result runs A, C, D in that order.
                    SetDocumentTextOnlyContentCompletedEventHandler combined = (SetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SetDocumentTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Outside srv the event keyword only allows `+=` and `-=`. Callers cannot assign null
            // to clear SetDocumentTextOnlyContentCompletedHandlers, so dropping every handler
            // takes one `-=` per subscription.
            remove {
                SetDocumentTextOnlyContentCompletedEventHandler current;
                SetDocumentTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = SetDocumentTextOnlyContentCompletedHandlers;
                    SetDocumentTextOnlyContentCompletedEventHandler combined = (SetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    // Even if the field moved away and came back to the very same list object
                    // between the read and this swap, publishing combined is still right, since it
                    // was built from that same unchanging list.
                    current = System.Threading.Interlocked.CompareExchange(ref SetDocumentTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field SetVersionTextOnlyContentCompletedHandlers.
        /// </summary>
        public event SetVersionTextOnlyContentCompletedEventHandler SetVersionTextOnlyContentCompleted {
            // No lock is held while the list is built, so a handler may subscribe or unsubscribe
            // on this event from inside its own invocation without deadlocking.
            add {
                SetVersionTextOnlyContentCompletedEventHandler current;
                SetVersionTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = SetVersionTextOnlyContentCompletedHandlers;
                    // If value and prev are both null, combined is null too, and swapping null for
                    // null succeeds on the first pass.
                    SetVersionTextOnlyContentCompletedEventHandler combined = (SetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SetVersionTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // For a handler made from a static method the target is null, so matching during this
            // removal compares the method alone.
            remove {
                SetVersionTextOnlyContentCompletedEventHandler current;
                SetVersionTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = SetVersionTextOnlyContentCompletedHandlers;
                    // Until this removal succeeds, the list holds a reference to the handler's
                    // target object, so a subscriber stays reachable from the srv instance for as
                    // long as it is subscribed.
                    SetVersionTextOnlyContentCompletedEventHandler combined = (SetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SetVersionTextOnlyContentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetDocumentCommentsCompletedHandlers. Subscribing one handler twice makes it run twice per
        /// completion, because Combine does not deduplicate.
        /// </summary>
        public event GetDocumentCommentsCompletedEventHandler GetDocumentCommentsCompleted {
            add {
                GetDocumentCommentsCompletedEventHandler current;
                GetDocumentCommentsCompletedEventHandler prev;
                // Three subscriptions of one handler put three entries in
                // GetDocumentCommentsCompletedHandlers, and the removal below takes them out one
                // at a time.
                do {
                    prev = GetDocumentCommentsCompletedHandlers;
                    GetDocumentCommentsCompletedEventHandler combined = (GetDocumentCommentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentCommentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Each `-=` takes out one entry. After three adds and one remove, the handler still
            // runs twice per raise.
            remove {
                GetDocumentCommentsCompletedEventHandler current;
                GetDocumentCommentsCompletedEventHandler prev;
                do {
                    prev = GetDocumentCommentsCompletedHandlers;
                    GetDocumentCommentsCompletedEventHandler combined = (GetDocumentCommentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentCommentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AssociationTypesCompletedHandlers.
        /// </summary>
        public event AssociationTypesCompletedEventHandler AssociationTypesCompleted {
            // The loop has no retry limit. It ends as soon as this thread reads
            // AssociationTypesCompletedHandlers and swaps before anyone else changes it, which
            // without contention is the first pass.
            add {
                AssociationTypesCompletedEventHandler current;
                AssociationTypesCompletedEventHandler prev;
                do {
                    prev = AssociationTypesCompletedHandlers;
                    AssociationTypesCompletedEventHandler combined = (AssociationTypesCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociationTypesCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Remove on an empty list, where prev is null, returns null, so the swap of null for
            // null succeeds at once and nothing changes.
            remove {
                AssociationTypesCompletedEventHandler current;
                AssociationTypesCompletedEventHandler prev;
                do {
                    prev = AssociationTypesCompletedHandlers;
                    AssociationTypesCompletedEventHandler combined = (AssociationTypesCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociationTypesCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AssociateDocumentCompletedHandlers.
        /// </summary>
        public event AssociateDocumentCompletedEventHandler AssociateDocumentCompleted {
            // Whoever invokes the list in AssociateDocumentCompletedHandlers runs the handlers one
            // after another in list order. If one throws, the ones after it are skipped for that
            // call.
            add {
                AssociateDocumentCompletedEventHandler current;
                AssociateDocumentCompletedEventHandler prev;
                do {
                    prev = AssociateDocumentCompletedHandlers;
                    AssociateDocumentCompletedEventHandler combined = (AssociateDocumentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociateDocumentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Add and remove on this event may be called in any order and from different threads.
            // A remove that runs before its matching add removes nothing, and the later add then
            // stays in place.
            remove {
                AssociateDocumentCompletedEventHandler current;
                AssociateDocumentCompletedEventHandler prev;
                do {
                    prev = AssociateDocumentCompletedHandlers;
                    AssociateDocumentCompletedEventHandler combined = (AssociateDocumentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociateDocumentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AssociateFolderCompletedHandlers.
        /// </summary>
        public event AssociateFolderCompletedEventHandler AssociateFolderCompleted {
            // Combine leaves prev and every snapshot held by other threads untouched, which is why
            // a pass whose swap fails needs no undo before it retries.
            add {
                AssociateFolderCompletedEventHandler current;
                AssociateFolderCompletedEventHandler prev;
                do {
                    prev = AssociateFolderCompletedHandlers;
                    AssociateFolderCompletedEventHandler combined = (AssociateFolderCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociateFolderCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // The field may be null before and after this call, and neither case needs a check,
            // because Remove and CompareExchange both accept null.
            remove {
                AssociateFolderCompletedEventHandler current;
                AssociateFolderCompletedEventHandler prev;
                do {
                    prev = AssociateFolderCompletedHandlers;
                    AssociateFolderCompletedEventHandler combined = (AssociateFolderCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociateFolderCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field RemoveAssociationCompletedHandlers.
        /// </summary>
        public event RemoveAssociationCompletedEventHandler RemoveAssociationCompleted {
            // This accessor adds a handler even though the event's name begins with Remove. Only
            // the `-=` accessor below takes a handler out of RemoveAssociationCompletedHandlers.
            add {
                RemoveAssociationCompletedEventHandler current;
                RemoveAssociationCompletedEventHandler prev;
                do {
                    prev = RemoveAssociationCompletedHandlers;
                    RemoveAssociationCompletedEventHandler combined = (RemoveAssociationCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RemoveAssociationCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // A worked race between a remove and an add: the field holds A, B, and this thread
            // reads it and builds A. Another thread first publishes A, B, C. The swap finds A, B,
            // C, so this pass fails, rereads, and publishes A, C, keeping C.
            remove {
                RemoveAssociationCompletedEventHandler current;
                RemoveAssociationCompletedEventHandler prev;
                do {
                    prev = RemoveAssociationCompletedHandlers;
                    RemoveAssociationCompletedEventHandler combined = (RemoveAssociationCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RemoveAssociationCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AssociatedDocumentsCompletedHandlers.
        /// </summary>
        public event AssociatedDocumentsCompletedEventHandler AssociatedDocumentsCompleted {
            // The handler arrives through the implicit accessor parameter value. A method group
            // written after `+=` is converted to AssociatedDocumentsCompletedEventHandler before
            // this code runs.
            add {
                AssociatedDocumentsCompletedEventHandler current;
                AssociatedDocumentsCompletedEventHandler prev;
                do {
                    prev = AssociatedDocumentsCompletedHandlers;
                    AssociatedDocumentsCompletedEventHandler combined = (AssociatedDocumentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociatedDocumentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // The retry test looks only at current and prev, not at combined. A pass that changes
            // nothing still counts as done once its swap succeeds.
            remove {
                AssociatedDocumentsCompletedEventHandler current;
                AssociatedDocumentsCompletedEventHandler prev;
                do {
                    prev = AssociatedDocumentsCompletedHandlers;
                    AssociatedDocumentsCompletedEventHandler combined = (AssociatedDocumentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociatedDocumentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AssociatedFoldersCompletedHandlers.
        /// </summary>
        public event AssociatedFoldersCompletedEventHandler AssociatedFoldersCompleted {
            // When three threads add at once, each swap that succeeds makes the others' attempts
            // fail and retry on the new list. When all three return, the list holds all three new
            // handlers, in the order their swaps succeeded.
            add {
                AssociatedFoldersCompletedEventHandler current;
                AssociatedFoldersCompletedEventHandler prev;
                do {
                    prev = AssociatedFoldersCompletedHandlers;
                    AssociatedFoldersCompletedEventHandler combined = (AssociatedFoldersCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociatedFoldersCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Removal never reorders the handlers that remain: taking B out of A, B, C leaves A
            // then C.
            remove {
                AssociatedFoldersCompletedEventHandler current;
                AssociatedFoldersCompletedEventHandler prev;
                do {
                    prev = AssociatedFoldersCompletedHandlers;
                    AssociatedFoldersCompletedEventHandler combined = (AssociatedFoldersCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociatedFoldersCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AssociatedFoldersAndDocumentsCompletedHandlers.
        /// </summary>
        public event AssociatedFoldersAndDocumentsCompletedEventHandler AssociatedFoldersAndDocumentsCompleted {
            // With no lock involved, this add cannot block. A thread paused mid-pass delays only
            // itself, and others keep subscribing meanwhile.
            add {
                AssociatedFoldersAndDocumentsCompletedEventHandler current;
                AssociatedFoldersAndDocumentsCompletedEventHandler prev;
                do {
                    prev = AssociatedFoldersAndDocumentsCompletedHandlers;
                    AssociatedFoldersAndDocumentsCompletedEventHandler combined = (AssociatedFoldersAndDocumentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociatedFoldersAndDocumentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // A `-=` with a handler that sits only in another event's list has no effect here,
            // because Remove searches AssociatedFoldersAndDocumentsCompletedHandlers alone.
            remove {
                AssociatedFoldersAndDocumentsCompletedEventHandler current;
                AssociatedFoldersAndDocumentsCompletedEventHandler prev;
                do {
                    prev = AssociatedFoldersAndDocumentsCompletedHandlers;
                    AssociatedFoldersAndDocumentsCompletedEventHandler combined = (AssociatedFoldersAndDocumentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssociatedFoldersAndDocumentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field getTasksCompletedHandlers. The lower-case event name is kept as it stands because callers
        /// bind to it by that exact name.
        /// </summary>
        public event getTasksCompletedEventHandler getTasksCompleted {
            // C# names are case-sensitive, so subscribing code must spell this event
            // getTasksCompleted, with a lower-case g.
            add {
                getTasksCompletedEventHandler current;
                getTasksCompletedEventHandler prev;
                do {
                    prev = getTasksCompletedHandlers;
                    getTasksCompletedEventHandler combined = (getTasksCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTasksCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // If a handler's target object is no longer needed, this `-=` is what releases the
            // list's reference to it, so the object can be collected once nothing else refers to
            // it.
            remove {
                getTasksCompletedEventHandler current;
                getTasksCompletedEventHandler prev;
                do {
                    prev = getTasksCompletedHandlers;
                    getTasksCompletedEventHandler combined = (getTasksCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getTasksCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetDueTaskDocumentsCompletedHandlers.
        /// </summary>
        public event GetDueTaskDocumentsCompletedEventHandler GetDueTaskDocumentsCompleted {
            // Every successful pass copies the whole invocation list, so with n handlers already
            // present each `+=` costs time and memory in proportion to n.
            add {
                GetDueTaskDocumentsCompletedEventHandler current;
                GetDueTaskDocumentsCompletedEventHandler prev;
                do {
                    prev = GetDueTaskDocumentsCompletedHandlers;
                    GetDueTaskDocumentsCompletedEventHandler combined = (GetDueTaskDocumentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDueTaskDocumentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Removal likewise copies the remaining entries into a new list. With five handlers
            // subscribed, a `-=` of one builds a fresh list of four.
            remove {
                GetDueTaskDocumentsCompletedEventHandler current;
                GetDueTaskDocumentsCompletedEventHandler prev;
                do {
                    prev = GetDueTaskDocumentsCompletedHandlers;
                    GetDueTaskDocumentsCompletedEventHandler combined = (GetDueTaskDocumentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDueTaskDocumentsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AddDocumentCommentCompletedHandlers.
        /// </summary>
        public event AddDocumentCommentCompletedEventHandler AddDocumentCommentCompleted {
            // Two `+=` of the same handler from two threads both succeed, one after the other,
            // leaving two entries in AddDocumentCommentCompletedHandlers. The retry never merges
            // them.
            add {
                AddDocumentCommentCompletedEventHandler current;
                AddDocumentCommentCompletedEventHandler prev;
                do {
                    prev = AddDocumentCommentCompletedHandlers;
                    AddDocumentCommentCompletedEventHandler combined = (AddDocumentCommentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddDocumentCommentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Remove compares entries by equality, not by who added them. Among several equal
            // entries, the last one in the list is the one taken out.
            remove {
                AddDocumentCommentCompletedEventHandler current;
                AddDocumentCommentCompletedEventHandler prev;
                do {
                    prev = AddDocumentCommentCompletedHandlers;
                    AddDocumentCommentCompletedEventHandler combined = (AddDocumentCommentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddDocumentCommentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field DeleteDocumentCommentCompletedHandlers.
        /// </summary>
        public event DeleteDocumentCommentCompletedEventHandler DeleteDocumentCommentCompleted {
            // Subscribing to DeleteDocumentCommentCompleted does not affect
            // AddDocumentCommentCompleted above, even if one handler method fits both, because
            // each event keeps its own field.
            add {
                DeleteDocumentCommentCompletedEventHandler current;
                DeleteDocumentCommentCompletedEventHandler prev;
                do {
                    prev = DeleteDocumentCommentCompletedHandlers;
                    DeleteDocumentCommentCompletedEventHandler combined = (DeleteDocumentCommentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DeleteDocumentCommentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // The swap publishes the shortened list in one step, so no thread ever sees a
            // half-removed state. A reader sees either the full old list or the full new one.
            remove {
                DeleteDocumentCommentCompletedEventHandler current;
                DeleteDocumentCommentCompletedEventHandler prev;
                do {
                    prev = DeleteDocumentCommentCompletedHandlers;
                    DeleteDocumentCommentCompletedEventHandler combined = (DeleteDocumentCommentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DeleteDocumentCommentCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetDocumentViewLogCompletedHandlers.
        /// </summary>
        public event GetDocumentViewLogCompletedEventHandler GetDocumentViewLogCompleted {
            // Two different methods on the same object are separate entries in
            // GetDocumentViewLogCompletedHandlers, and removing one leaves the other subscribed.
            add {
                GetDocumentViewLogCompletedEventHandler current;
                GetDocumentViewLogCompletedEventHandler prev;
                do {
                    prev = GetDocumentViewLogCompletedHandlers;
                    GetDocumentViewLogCompletedEventHandler combined = (GetDocumentViewLogCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentViewLogCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Suppose this removes A from A while another thread adds X. If the add wins, this
            // pass fails, rereads A, X and publishes X, so the newcomer stays subscribed.
            remove {
                GetDocumentViewLogCompletedEventHandler current;
                GetDocumentViewLogCompletedEventHandler prev;
                do {
                    prev = GetDocumentViewLogCompletedHandlers;
                    GetDocumentViewLogCompletedEventHandler combined = (GetDocumentViewLogCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentViewLogCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetDocumentReadLogHistoryCompletedHandlers.
        /// </summary>
        public event GetDocumentReadLogHistoryCompletedEventHandler GetDocumentReadLogHistoryCompleted {
            // Both locals are declared before the do, because a variable declared inside the
            // braces would be out of scope in the while condition.
            add {
                GetDocumentReadLogHistoryCompletedEventHandler current;
                GetDocumentReadLogHistoryCompletedEventHandler prev;
                do {
                    prev = GetDocumentReadLogHistoryCompletedHandlers;
                    GetDocumentReadLogHistoryCompletedEventHandler combined = (GetDocumentReadLogHistoryCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentReadLogHistoryCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // On success CompareExchange returns prev itself, which makes the loop test false and
            // ends the remove.
            remove {
                GetDocumentReadLogHistoryCompletedEventHandler current;
                GetDocumentReadLogHistoryCompletedEventHandler prev;
                do {
                    prev = GetDocumentReadLogHistoryCompletedHandlers;
                    GetDocumentReadLogHistoryCompletedEventHandler combined = (GetDocumentReadLogHistoryCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentReadLogHistoryCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetDocumentKeywordsCompletedHandlers.
        /// </summary>
        public event GetDocumentKeywordsCompletedEventHandler GetDocumentKeywordsCompleted {
            // Combine cannot throw a type mismatch for these operands, because value and the field
            // share GetDocumentKeywordsCompletedEventHandler, so a subscription either lands or
            // retries.
            add {
                GetDocumentKeywordsCompletedEventHandler current;
                GetDocumentKeywordsCompletedEventHandler prev;
                do {
                    prev = GetDocumentKeywordsCompletedHandlers;
                    GetDocumentKeywordsCompletedEventHandler combined = (GetDocumentKeywordsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentKeywordsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Matching uses both target and method, so removing a delegate built from the same
            // method on a different object of the same class leaves this list unchanged.
            remove {
                GetDocumentKeywordsCompletedEventHandler current;
                GetDocumentKeywordsCompletedEventHandler prev;
                do {
                    prev = GetDocumentKeywordsCompletedHandlers;
                    GetDocumentKeywordsCompletedEventHandler combined = (GetDocumentKeywordsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDocumentKeywordsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetPropertySetsCompletedHandlers.
        /// </summary>
        public event GetPropertySetsCompletedEventHandler GetPropertySetsCompleted {
            // A handler subscribed here stays in GetPropertySetsCompletedHandlers for the life of
            // the srv instance unless it is removed, because neither accessor clears the list on
            // its own.
            add {
                GetPropertySetsCompletedEventHandler current;
                GetPropertySetsCompletedEventHandler prev;
                do {
                    prev = GetPropertySetsCompletedHandlers;
                    GetPropertySetsCompletedEventHandler combined = (GetPropertySetsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetPropertySetsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Removing and then adding back moves a handler to the end: from A, B, removing A
            // gives B, and adding A again gives B, A.
            remove {
                GetPropertySetsCompletedEventHandler current;
                GetPropertySetsCompletedEventHandler prev;
                do {
                    prev = GetPropertySetsCompletedHandlers;
                    GetPropertySetsCompletedEventHandler combined = (GetPropertySetsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetPropertySetsCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field AddPropertySetRowCompletedHandlers.
        /// </summary>
        public event AddPropertySetRowCompletedEventHandler AddPropertySetRowCompleted {
            // If value wraps several handlers, they join AddPropertySetRowCompletedHandlers
            // together in one swap, so no other thread ever sees only some of them added.
            add {
                AddPropertySetRowCompletedEventHandler current;
                AddPropertySetRowCompletedEventHandler prev;
                do {
                    prev = AddPropertySetRowCompletedHandlers;
                    AddPropertySetRowCompletedEventHandler combined = (AddPropertySetRowCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddPropertySetRowCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Removing a multicast value also takes its entries out in one swap, or takes none of
            // them if they do not appear as one unbroken run.
            remove {
                AddPropertySetRowCompletedEventHandler current;
                AddPropertySetRowCompletedEventHandler prev;
                do {
                    prev = AddPropertySetRowCompletedHandlers;
                    AddPropertySetRowCompletedEventHandler combined = (AddPropertySetRowCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddPropertySetRowCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field UpdatePropertySetRowCompletedHandlers.
        /// </summary>
        public event UpdatePropertySetRowCompletedEventHandler UpdatePropertySetRowCompleted {
            // Reading the field needs no lock, so code can read
            // UpdatePropertySetRowCompletedHandlers at any time while these accessors run on other
            // threads.
            add {
                UpdatePropertySetRowCompletedEventHandler current;
                UpdatePropertySetRowCompletedEventHandler prev;
                do {
                    prev = UpdatePropertySetRowCompletedHandlers;
                    UpdatePropertySetRowCompletedEventHandler combined = (UpdatePropertySetRowCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdatePropertySetRowCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // The accessor returns nothing, so a caller cannot tell whether the handler was
            // present; the call completes either way.
            remove {
                UpdatePropertySetRowCompletedEventHandler current;
                UpdatePropertySetRowCompletedEventHandler prev;
                do {
                    prev = UpdatePropertySetRowCompletedHandlers;
                    UpdatePropertySetRowCompletedEventHandler combined = (UpdatePropertySetRowCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdatePropertySetRowCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field DeletePropertySetRowCompletedHandlers.
        /// </summary>
        public event DeletePropertySetRowCompletedEventHandler DeletePropertySetRowCompleted {
            // Nothing limits how many handlers DeletePropertySetRowCompletedHandlers can hold.
            // Each `+=` grows the list by one entry for every delegate in value.
            add {
                DeletePropertySetRowCompletedEventHandler current;
                DeletePropertySetRowCompletedEventHandler prev;
                do {
                    prev = DeletePropertySetRowCompletedHandlers;
                    DeletePropertySetRowCompletedEventHandler combined = (DeletePropertySetRowCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DeletePropertySetRowCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Each failed pass means another thread changed DeletePropertySetRowCompletedHandlers
            // in between. If k such changes land during this call, the remove runs at most k plus
            // one passes.
            remove {
                DeletePropertySetRowCompletedEventHandler current;
                DeletePropertySetRowCompletedEventHandler prev;
                do {
                    prev = DeletePropertySetRowCompletedHandlers;
                    DeletePropertySetRowCompletedEventHandler combined = (DeletePropertySetRowCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DeletePropertySetRowCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetOwnerCompletedHandlers.
        /// </summary>
        public event GetOwnerCompletedEventHandler GetOwnerCompleted {
            // Whatever is written into GetOwnerCompletedHandlers is always of type
            // GetOwnerCompletedEventHandler or null, so a reader can invoke it after a null check.
            add {
                GetOwnerCompletedEventHandler current;
                GetOwnerCompletedEventHandler prev;
                do {
                    prev = GetOwnerCompletedHandlers;
                    GetOwnerCompletedEventHandler combined = (GetOwnerCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetOwnerCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // Unsubscribing the running handler from inside itself does not stop the current
            // raise. The removal applies from the next read of GetOwnerCompletedHandlers.
            remove {
                GetOwnerCompletedEventHandler current;
                GetOwnerCompletedEventHandler prev;
                do {
                    prev = GetOwnerCompletedHandlers;
                    GetOwnerCompletedEventHandler combined = (GetOwnerCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetOwnerCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field SetOwnerCompletedHandlers.
        /// </summary>
        public event SetOwnerCompletedEventHandler SetOwnerCompleted {
            // With handlers A, B, C subscribed in that order, invoking the delegate stored in
            // SetOwnerCompletedHandlers calls A, then B, then C on the invoking thread.
            add {
                SetOwnerCompletedEventHandler current;
                SetOwnerCompletedEventHandler prev;
                do {
                    prev = SetOwnerCompletedHandlers;
                    SetOwnerCompletedEventHandler combined = (SetOwnerCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SetOwnerCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // A handler whose target object is discarded without this `-=` still sits in
            // SetOwnerCompletedHandlers and keeps that object reachable.
            remove {
                SetOwnerCompletedEventHandler current;
                SetOwnerCompletedEventHandler prev;
                do {
                    prev = SetOwnerCompletedHandlers;
                    SetOwnerCompletedEventHandler combined = (SetOwnerCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SetOwnerCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field GetFolderRulesCompletedHandlers.
        /// </summary>
        public event GetFolderRulesCompletedEventHandler GetFolderRulesCompleted {
            // One handler may be subscribed to both GetFolderRulesCompleted and
            // SetFolderRulesCompleted if it fits both delegate types. The two lists are kept and
            // changed independently.
            add {
                GetFolderRulesCompletedEventHandler current;
                GetFolderRulesCompletedEventHandler prev;
                do {
                    prev = GetFolderRulesCompletedHandlers;
                    GetFolderRulesCompletedEventHandler combined = (GetFolderRulesCompletedEventHandler) System.Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetFolderRulesCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // A successful remove can shrink GetFolderRulesCompletedHandlers to null, which an add
            // never does, so anything reading the field has to allow for null at any time.
            remove {
                GetFolderRulesCompletedEventHandler current;
                GetFolderRulesCompletedEventHandler prev;
                do {
                    prev = GetFolderRulesCompletedHandlers;
                    GetFolderRulesCompletedEventHandler combined = (GetFolderRulesCompletedEventHandler) System.Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetFolderRulesCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field SetFolderRulesCompletedHandlers. Any new completion event added to this class should copy this
        /// add and remove shape exactly, including the object casts in the loop condition.
        /// </summary>
        public event SetFolderRulesCompletedEventHandler SetFolderRulesCompleted {
            // Any thread may call this, and it returns only after its own swap has landed, so once
            // `+=` returns the handler is in SetFolderRulesCompletedHandlers for the next raise.
            add {
                SetFolderRulesCompletedEventHandler current;
                SetFolderRulesCompletedEventHandler prev;
                do {
                    prev = SetFolderRulesCompletedHandlers;
                    // A worked case: one thread reads SetFolderRulesCompletedHandlers as list A and builds A plus X. Meanwhile
                    // another thread publishes A plus Y. CompareExchange then returns A plus Y
                    // instead of A, so the first thread loops, reads A plus Y and publishes A plus
                    // Y plus X. Both handlers survive.
                    SetFolderRulesCompletedEventHandler combined = (SetFolderRulesCompletedEventHandler) System.Delegate.Combine(prev, value);
                    // The loop condition casts both sides to object so the test is reference
                    // identity. The delegate equality operator compares invocation lists by
                    // content, so a list rebuilt with the same handlers would compare equal even
                    // though the field was replaced, and the loop would wrongly stop.
                    current = System.Threading.Interlocked.CompareExchange(ref SetFolderRulesCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
            // The loop spins with no pause between passes. Under heavy contention the thread
            // retries at once rather than waiting.
            remove {
                SetFolderRulesCompletedEventHandler current;
                SetFolderRulesCompletedEventHandler prev;
                do {
                    prev = SetFolderRulesCompletedHandlers;
                    // Removal that races with an add on another thread can make this loop run more
                    // than once. Each pass recomputes from the current list, so the outcome
                    // matches some serial order of the two calls.
                    SetFolderRulesCompletedEventHandler combined = (SetFolderRulesCompletedEventHandler) System.Delegate.Remove(prev, value);
                    // The loop only ends after this thread's own swap succeeds. Once remove
                    // returns, the handler is gone from SetFolderRulesCompletedHandlers, but a thread that took a snapshot
                    // earlier may still invoke it one last time.
                    current = System.Threading.Interlocked.CompareExchange(ref SetFolderRulesCompletedHandlers, combined, prev);
                } while ( (object) current != (object) prev );
            }
        }
    }
}
