/*
 * Gives the srv SOAP client class twenty-eight events whose add and remove accessors change each
 * event's delegate field without taking a lock. Every accessor follows the same steps: read the
 * field, build a new invocation list with Delegate.Combine or Delegate.Remove, and publish it with
 * Interlocked.CompareExchange. If another thread replaced the field between the read and the swap,
 * it retries. Delegates are immutable, so a list another thread has already read is never altered;
 * an accessor only changes which list the field points to. Each event reads and writes only its
 * own field, so the events share no state and need no call order among them.
 */
namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetFolderStatisticsCompletedEventHandler GetFolderStatisticsCompleted {
            // Adds a handler by building a new list and swapping it in, retrying until the swap
            // happens against the value just read. A plain read-modify-write here could lose a
            // handler when two threads subscribe at once.
            add {
                // This first read is only a starting guess. It may already be stale by the next
                // line, and CompareExchange detects that and sends the loop round again with the
                // newer value.
                GetFolderStatisticsCompletedEventHandler current = this.GetFolderStatisticsCompletedHandlers;
                // Holds the snapshot this pass builds on. It is compared by reference with what
                // the field held at the moment of the swap.
                GetFolderStatisticsCompletedEventHandler previous;
                do {
                    // On a retry, current holds the list another thread just published, so the new
                    // list is rebuilt from it rather than from the old snapshot.
                    previous = current;
                    // Delegate.Combine returns the other argument when one side is null. With no
                    // subscribers yet, previous is null, so the field ends up holding value itself
                    // rather than a one-entry wrapper. The cast is needed because Combine returns
                    // the base Delegate type.
                    GetFolderStatisticsCompletedEventHandler combined = (GetFolderStatisticsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores combined only if the field still holds previous, and
                    // it always returns the value the field held before the call. A return equal
                    // to previous therefore means this thread's list was written.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFolderStatisticsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Mirrors the add accessor with Delegate.Remove. It uses the same compare-and-retry
            // loop, so a concurrent add or remove on this event is never undone by this one.
            remove {
                // Reads the field once before the loop. Later values come from CompareExchange's
                // return, so the field is not read again inside the loop.
                GetFolderStatisticsCompletedEventHandler current = this.GetFolderStatisticsCompletedHandlers;
                GetFolderStatisticsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // previous and returns a new list. If value is absent, it returns previous
                    // itself. If value was the only entry, the result is null.
                    GetFolderStatisticsCompletedEventHandler combined = (GetFolderStatisticsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // When the swap succeeds, current equals previous and the loop ends. When another thread
                    // has changed the field first, current holds that newer list and the removal is
                    // redone against it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFolderStatisticsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event getApplicationParametersCompletedEventHandler getApplicationParametersCompleted {
            // Worked race: with the field holding [A], thread 1 adds B while thread 2 adds C.
            // Thread 1's swap succeeds and writes [A,B]. Thread 2's swap finds [A,B] instead of
            // [A], returns it, and the next pass builds and writes [A,B,C].
            add {
                getApplicationParametersCompletedEventHandler current = this.getApplicationParametersCompletedHandlers;
                getApplicationParametersCompletedEventHandler previous;
                do {
                    previous = current;
                    getApplicationParametersCompletedEventHandler combined = (getApplicationParametersCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The loop test casts both sides to object so it compares references, which is
                    // exactly what CompareExchange did. The delegate == operator compares
                    // invocation lists by content instead, and could treat a different list with
                    // equal entries as a successful swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getApplicationParametersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                getApplicationParametersCompletedEventHandler current = this.getApplicationParametersCompletedHandlers;
                getApplicationParametersCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing a handler that was never added makes Delegate.Remove return
                    // previous unchanged. The swap then writes the same object back, the
                    // references match, and the loop ends after one pass with no effect.
                    getApplicationParametersCompletedEventHandler combined = (getApplicationParametersCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getApplicationParametersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateDomainCompletedEventHandler CreateDomainCompleted {
            // Subscribing the same handler twice adds two entries to the list. Each entry is
            // invoked when the list is called, so the handler runs twice per raise.
            add {
                CreateDomainCompletedEventHandler current = this.CreateDomainCompletedHandlers;
                CreateDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateDomainCompletedEventHandler combined = (CreateDomainCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Each pass allocates a fresh combined list. A failed pass simply discards it,
                    // and nothing outside this accessor ever sees that discarded list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                CreateDomainCompletedEventHandler current = this.CreateDomainCompletedHandlers;
                CreateDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    // With the field holding [A,B,A], removing A yields [A,B]: only the last
                    // matching entry goes. Unsubscribing once per subscription is therefore needed
                    // to clear a handler added twice.
                    CreateDomainCompletedEventHandler combined = (CreateDomainCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DeleteDomainCompletedEventHandler DeleteDomainCompleted {
            // Subscribing null changes nothing. Delegate.Combine(previous, null) returns previous,
            // so the swap writes the existing list back and the loop exits.
            add {
                DeleteDomainCompletedEventHandler current = this.DeleteDomainCompletedHandlers;
                DeleteDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteDomainCompletedEventHandler combined = (DeleteDomainCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // When no other thread touches this field, the first CompareExchange succeeds
                    // and the loop body runs exactly once.
                    current = System.Threading.Interlocked.CompareExchange(ref this.DeleteDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DeleteDomainCompletedEventHandler current = this.DeleteDomainCompletedHandlers;
                DeleteDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing the only remaining handler makes Delegate.Remove return null, so
                    // after this swap the field holds null. Anything that reads the field has to
                    // allow for a null list.
                    DeleteDomainCompletedEventHandler combined = (DeleteDomainCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.DeleteDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetDomainsCompletedEventHandler GetDomainsCompleted {
            // Delegate.Combine appends value after the existing entries. Handlers therefore run in
            // the order they were subscribed; for example, A then B gives the list [A,B].
            add {
                GetDomainsCompletedEventHandler current = this.GetDomainsCompletedHandlers;
                GetDomainsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDomainsCompletedEventHandler combined = (GetDomainsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A failed swap means some other thread's swap on this field succeeded. Every
                    // retry is therefore matched by progress elsewhere, though under heavy
                    // contention this thread may loop several times.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDomainsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // If the field is null when a removal starts, Delegate.Remove(null, value) returns
            // null. The swap writes null over null and the accessor returns without error.
            remove {
                GetDomainsCompletedEventHandler current = this.GetDomainsCompletedHandlers;
                GetDomainsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Unsubscribing null is harmless here. Delegate.Remove(previous, null) returns
                    // previous, so the field keeps its current list.
                    GetDomainsCompletedEventHandler combined = (GetDomainsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDomainsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetMemberDomainsCompletedEventHandler GetMemberDomainsCompleted {
            // The event needs custom accessors to keep the compare-and-swap loop. Replacing them
            // with direct assignments to the field would drop the retry and could lose concurrent
            // changes.
            add {
                GetMemberDomainsCompletedEventHandler current = this.GetMemberDomainsCompletedHandlers;
                GetMemberDomainsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMemberDomainsCompletedEventHandler combined = (GetMemberDomainsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The cast back to the event's own delegate type cannot fail here, because
                    // previous and value are both of that type. Delegate.Combine only throws when
                    // the two arguments' types differ.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetMemberDomainsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal must also swap rather than assign. Otherwise a handler added by another
            // thread between the read and the write would be silently erased.
            remove {
                GetMemberDomainsCompletedEventHandler current = this.GetMemberDomainsCompletedHandlers;
                GetMemberDomainsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMemberDomainsCompletedEventHandler combined = (GetMemberDomainsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Worked race: with the field holding [A,B], thread 1 removes A while thread 2
                    // adds C. If thread 2 swaps first to [A,B,C], thread 1's swap fails and
                    // returns [A,B,C], and its retry writes [B,C].
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetMemberDomainsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetDomainCompletedEventHandler GetDomainCompleted {
            // The add and remove accessors of this event can interleave freely across threads.
            // Both swap against the same field, so every change is applied to the latest list.
            add {
                GetDomainCompletedEventHandler current = this.GetDomainCompletedHandlers;
                GetDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDomainCompletedEventHandler combined = (GetDomainCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Interlocked.CompareExchange acts as a full memory barrier. A thread that
                    // later reads the field sees the combined list fully built, not partly built.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal matches handlers by delegate equality, meaning the same method on the same
            // target, not by object identity. A handler can be removed with a new delegate
            // instance made from the same method and target.
            remove {
                GetDomainCompletedEventHandler current = this.GetDomainCompletedHandlers;
                GetDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    // If value is itself a multicast list such as [B,C], Delegate.Remove removes
                    // it only where B and C appear next to each other in that order. From [A,B,C]
                    // the result is [A]; from [B,A,C] nothing changes.
                    GetDomainCompletedEventHandler combined = (GetDomainCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event UpdateDomainCompletedEventHandler UpdateDomainCompleted {
            // Every subscription copies the whole current list into a new one. The cost of an add
            // grows with the number of handlers already on this event.
            add {
                UpdateDomainCompletedEventHandler current = this.UpdateDomainCompletedHandlers;
                UpdateDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateDomainCompletedEventHandler combined = (UpdateDomainCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // previous and combined are locals, so only the field itself is shared. A pass
                    // that loses the race leaves no trace apart from its discarded list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // The remove loop ends the same way as the add loop: it stops when the value returned
            // by the swap is the same reference as the snapshot the new list was built from.
            remove {
                UpdateDomainCompletedEventHandler current = this.UpdateDomainCompletedHandlers;
                UpdateDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateDomainCompletedEventHandler combined = (UpdateDomainCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Until this swap succeeds, the removed handler can still be reached through
                    // the field. Any code that read the field earlier keeps the older list even
                    // after the swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ArchiveDomainCompletedEventHandler ArchiveDomainCompleted {
            // Uses the same read, combine and swap sequence as the other events. It writes only to
            // its own handler field, so contention on other events never causes a retry here.
            add {
                ArchiveDomainCompletedEventHandler current = this.ArchiveDomainCompletedHandlers;
                ArchiveDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    ArchiveDomainCompletedEventHandler combined = (ArchiveDomainCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Under contention, each retry rebuilds the new list from the freshest value
                    // the swap returned, not from the field read before the loop began.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ArchiveDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A removal can race with another removal of the same handler. The first swap takes
            // the entry out; the second thread retries on the new list and removes another copy
            // only if one remains.
            remove {
                ArchiveDomainCompletedEventHandler current = this.ArchiveDomainCompletedHandlers;
                ArchiveDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    ArchiveDomainCompletedEventHandler combined = (ArchiveDomainCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Worked case: with the field holding [A] and two threads both removing A, the
                    // first swap writes null. The second thread's retry then calls
                    // Delegate.Remove(null, A), gets null, and ends without change.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ArchiveDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event UnarchiveDomainCompletedEventHandler UnarchiveDomainCompleted {
            // The field starts null when nothing is subscribed, and this loop treats that like any
            // other snapshot. The first add simply swaps null for the new handler.
            add {
                UnarchiveDomainCompletedEventHandler current = this.UnarchiveDomainCompletedHandlers;
                UnarchiveDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    UnarchiveDomainCompletedEventHandler combined = (UnarchiveDomainCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Combine returns a new list whenever both arguments are non-null. previous is
                    // never modified, so a list being invoked elsewhere stays intact.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UnarchiveDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Every removal pass reads nothing but the snapshot and value. It holds no lock, so a
            // handler invoked elsewhere can unsubscribe itself here without waiting on anything.
            remove {
                UnarchiveDomainCompletedEventHandler current = this.UnarchiveDomainCompletedHandlers;
                UnarchiveDomainCompletedEventHandler previous;
                do {
                    previous = current;
                    UnarchiveDomainCompletedEventHandler combined = (UnarchiveDomainCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // When another thread changes the field between the Remove and this swap, the
                    // swap fails. The work is then redone against the newer list, so the other
                    // thread's change survives.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UnarchiveDomainCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DomainExistsCompletedEventHandler DomainExistsCompleted {
            // Adding a handler that is already present never fails or collapses into one entry.
            // Duplicates are kept; see the removal order described at the event's remove accessor.
            add {
                DomainExistsCompletedEventHandler current = this.DomainExistsCompletedHandlers;
                DomainExistsCompletedEventHandler previous;
                do {
                    previous = current;
                    DomainExistsCompletedEventHandler combined = (DomainExistsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Typical single-threaded trace: field null, value A; the swap writes A and
                    // returns null; null equals previous, so the loop stops after one pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.DomainExistsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing in a different order from subscribing is fine. For example, from [A,B,C],
            // removing B gives [A,C], and A still runs before C.
            remove {
                DomainExistsCompletedEventHandler current = this.DomainExistsCompletedHandlers;
                DomainExistsCompletedEventHandler previous;
                do {
                    previous = current;
                    DomainExistsCompletedEventHandler combined = (DomainExistsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // The loop only repeats when the field changed after it was read. Without
                    // concurrent subscribers, each removal costs one Remove call and one swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.DomainExistsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateFlowDefCompletedEventHandler CreateFlowDefCompleted {
            // The compare-and-swap pattern needs nothing from the caller: add and remove can be
            // used from any thread, at any time, in any order, and need no setup beforehand.
            add {
                CreateFlowDefCompletedEventHandler current = this.CreateFlowDefCompletedHandlers;
                CreateFlowDefCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateFlowDefCompletedEventHandler combined = (CreateFlowDefCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The swap replaces the field's reference in one atomic step. Readers see
                    // either the full old list or the full new list, never a mix of the two.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateFlowDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal has no return value and raises no error when the handler is missing. A
            // caller cannot tell from this accessor whether anything was actually removed.
            remove {
                CreateFlowDefCompletedEventHandler current = this.CreateFlowDefCompletedHandlers;
                CreateFlowDefCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateFlowDefCompletedEventHandler combined = (CreateFlowDefCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A removal that leaves two handlers [A,B] as [A] still allocates a new
                    // one-entry delegate. The field's reference changes even though A is
                    // unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateFlowDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateFlowDef1CompletedEventHandler CreateFlowDef1Completed {
            // This event has its own handler field, separate from the similarly named event above,
            // so subscribers of one are never called through the other.
            add {
                CreateFlowDef1CompletedEventHandler current = this.CreateFlowDef1CompletedHandlers;
                CreateFlowDef1CompletedEventHandler previous;
                do {
                    previous = current;
                    CreateFlowDef1CompletedEventHandler combined = (CreateFlowDef1CompletedEventHandler)System.Delegate.Combine(previous, value);
                    // As with every event here, the swap succeeds only when the reference it
                    // compares with is the very snapshot combined was built from.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateFlowDef1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal is matched to this event's own field. A handler subscribed to the similarly
            // named event above is not affected by a removal here.
            remove {
                CreateFlowDef1CompletedEventHandler current = this.CreateFlowDef1CompletedHandlers;
                CreateFlowDef1CompletedEventHandler previous;
                do {
                    previous = current;
                    CreateFlowDef1CompletedEventHandler combined = (CreateFlowDef1CompletedEventHandler)System.Delegate.Remove(previous, value);
                    // If previous already lacks value, the same reference comes back from Remove.
                    // The swap then changes nothing in the field but still ends the loop.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateFlowDef1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event AddFlowStepDefCompletedEventHandler AddFlowStepDefCompleted {
            // Combining [A,B] with [C,D] as value gives [A,B,C,D], because the whole invocation
            // list of value is appended in order.
            add {
                AddFlowStepDefCompletedEventHandler current = this.AddFlowStepDefCompletedHandlers;
                AddFlowStepDefCompletedEventHandler previous;
                do {
                    previous = current;
                    AddFlowStepDefCompletedEventHandler combined = (AddFlowStepDefCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A lost race costs only the discarded list and one more pass, since the loop
                    // keeps no other per-pass state.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddFlowStepDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing [C,D] from [A,B,C,D] gives [A,B], whereas removing [D,C] leaves it
            // unchanged, because the match must keep the same order.
            remove {
                AddFlowStepDefCompletedEventHandler current = this.AddFlowStepDefCompletedHandlers;
                AddFlowStepDefCompletedEventHandler previous;
                do {
                    previous = current;
                    AddFlowStepDefCompletedEventHandler combined = (AddFlowStepDefCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Reference comparison after this swap is what ends the loop. Two lists with
                    // the same entries but different identities still count as a failed swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddFlowStepDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event AddFlowStepDef1CompletedEventHandler AddFlowStepDef1Completed {
            // This event is separate from the similarly named event above and owns its own field.
            // Subscribing to one has no effect on the other's list.
            add {
                AddFlowStepDef1CompletedEventHandler current = this.AddFlowStepDef1CompletedHandlers;
                AddFlowStepDef1CompletedEventHandler previous;
                do {
                    previous = current;
                    AddFlowStepDef1CompletedEventHandler combined = (AddFlowStepDef1CompletedEventHandler)System.Delegate.Combine(previous, value);
                    // If value is null and the field is null, Combine returns null, and the swap
                    // writes null over null without error.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddFlowStepDef1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Same compare-and-retry removal as elsewhere, applied only to this event's field.
            remove {
                AddFlowStepDef1CompletedEventHandler current = this.AddFlowStepDef1CompletedHandlers;
                AddFlowStepDef1CompletedEventHandler previous;
                do {
                    previous = current;
                    AddFlowStepDef1CompletedEventHandler combined = (AddFlowStepDef1CompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Worked case: with [A,A] and A removed once, the result is [A], a one-entry
                    // list; a second removal is needed to reach null.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddFlowStepDef1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event AddFlowTaskDefCompletedEventHandler AddFlowTaskDefCompleted {
            // Subscribers can be added while others are being removed on other threads. Each
            // operation sees and extends the latest published list.
            add {
                AddFlowTaskDefCompletedEventHandler current = this.AddFlowTaskDefCompletedHandlers;
                AddFlowTaskDefCompletedEventHandler previous;
                do {
                    previous = current;
                    AddFlowTaskDefCompletedEventHandler combined = (AddFlowTaskDefCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The result of Combine is published only through this swap. It is never
                    // assigned to the field in any other way, so concurrent writers cannot
                    // overwrite one another.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddFlowTaskDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // After this accessor returns, a later read of the field no longer includes the
            // removed handler, unless it was subscribed more than once.
            remove {
                AddFlowTaskDefCompletedEventHandler current = this.AddFlowTaskDefCompletedHandlers;
                AddFlowTaskDefCompletedEventHandler previous;
                do {
                    previous = current;
                    AddFlowTaskDefCompletedEventHandler combined = (AddFlowTaskDefCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A single failed swap is enough to repeat the Remove. The retry then works
                    // against the list that the competing thread just installed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddFlowTaskDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetDomainFlowsCompletedEventHandler GetDomainFlowsCompleted {
            // The field is read once outside the loop; after that, every read of its value comes
            // from the swap's return, which keeps the snapshot and the comparison consistent.
            add {
                GetDomainFlowsCompletedEventHandler current = this.GetDomainFlowsCompletedHandlers;
                GetDomainFlowsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDomainFlowsCompletedEventHandler combined = (GetDomainFlowsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Adding while the field holds a large list still takes only one swap when
                    // uncontended; the copying happens inside Combine before the swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDomainFlowsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // The remove accessor expects value to be of this event's delegate type, which the
            // event's declared type enforces at compile time for callers.
            remove {
                GetDomainFlowsCompletedEventHandler current = this.GetDomainFlowsCompletedHandlers;
                GetDomainFlowsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDomainFlowsCompletedEventHandler combined = (GetDomainFlowsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A swap that lands between another thread's read and swap forces that thread
                    // to retry. This thread's own result stays in the field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDomainFlowsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetFolderFlowsCompletedEventHandler GetFolderFlowsCompleted {
            // Every add changes the field's reference, even when value was already subscribed,
            // because a duplicate entry is appended.
            add {
                GetFolderFlowsCompletedEventHandler current = this.GetFolderFlowsCompletedHandlers;
                GetFolderFlowsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFolderFlowsCompletedEventHandler combined = (GetFolderFlowsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The loop carries no retry limit; it ends only when the swap is confirmed by
                    // reference equality.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFolderFlowsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing a handler while it is being invoked elsewhere does not stop that call. The
            // running invocation uses the list it already holds.
            remove {
                GetFolderFlowsCompletedEventHandler current = this.GetFolderFlowsCompletedHandlers;
                GetFolderFlowsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFolderFlowsCompletedEventHandler combined = (GetFolderFlowsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Remove returns null once the last entry is gone. The swap stores that null,
                    // leaving the event with no subscribers.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFolderFlowsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetFlowDefCompletedEventHandler GetFlowDefCompleted {
            // Worked trace: the field holds [A], B is added, Combine gives [A,B], and the swap
            // returns [A], matching previous, so the loop ends.
            add {
                GetFlowDefCompletedEventHandler current = this.GetFlowDefCompletedHandlers;
                GetFlowDefCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFlowDefCompletedEventHandler combined = (GetFlowDefCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // If another thread subscribed D first, the swap returns [A,D]. That differs
                    // from the snapshot [A], so the next pass writes [A,D,B].
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFlowDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal uses the same loop shape as the add accessor above. Only the call that
            // builds the new list differs.
            remove {
                GetFlowDefCompletedEventHandler current = this.GetFlowDefCompletedHandlers;
                GetFlowDefCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFlowDefCompletedEventHandler combined = (GetFlowDefCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // With the field holding [A,B] and B removed, the swap writes [A]. If it
                    // returns [A,B], the reference matches and the loop exits.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFlowDefCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetPublishingRequirementsCompletedEventHandler GetPublishingRequirementsCompleted {
            // An add never removes or reorders existing entries; the previous handlers keep their
            // positions at the front of the new list.
            add {
                GetPublishingRequirementsCompletedEventHandler current = this.GetPublishingRequirementsCompletedHandlers;
                GetPublishingRequirementsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPublishingRequirementsCompletedEventHandler combined = (GetPublishingRequirementsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The swap either installs combined entirely or leaves the field unchanged.
                    // There is no partial update to clean up on retry.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetPublishingRequirementsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Handlers are compared by method and target, so two separate lambdas with the same
            // body are not treated as equal to each other here.
            remove {
                GetPublishingRequirementsCompletedEventHandler current = this.GetPublishingRequirementsCompletedHandlers;
                GetPublishingRequirementsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPublishingRequirementsCompletedEventHandler combined = (GetPublishingRequirementsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // As with the other removes, a missing handler leaves the field's reference
                    // unchanged after the swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetPublishingRequirementsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetAllUsersCompletedEventHandler GetAllUsersCompleted {
            // Concurrent adds from several threads all survive. The order of their entries is the
            // order in which their swaps succeeded.
            add {
                GetAllUsersCompletedEventHandler current = this.GetAllUsersCompletedHandlers;
                GetAllUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAllUsersCompletedEventHandler combined = (GetAllUsersCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The returned reference is kept as current, so a failed pass needs no extra
                    // read of the field before retrying.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllUsersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // An empty event, where the field is null, accepts removals without error; every such
            // call leaves the field null.
            remove {
                GetAllUsersCompletedEventHandler current = this.GetAllUsersCompletedHandlers;
                GetAllUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAllUsersCompletedEventHandler combined = (GetAllUsersCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A removal that races with an add of the same handler ends with either zero
                    // or one copy, depending on which swap lands first.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllUsersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetCoWorkersCompletedEventHandler GetCoWorkersCompleted {
            // Like every add accessor here, it does not check for duplicates or for null; those
            // cases follow directly from Delegate.Combine's rules.
            add {
                GetCoWorkersCompletedEventHandler current = this.GetCoWorkersCompletedHandlers;
                GetCoWorkersCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCoWorkersCompletedEventHandler combined = (GetCoWorkersCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A thread that loses the race rebuilds its list from the returned value and
                    // tries again; nothing it did in the lost pass needs undoing.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetCoWorkersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // For a handler subscribed twice, each removal takes out the later copy first: [A,B,A]
            // becomes [A,B], and then [B].
            remove {
                GetCoWorkersCompletedEventHandler current = this.GetCoWorkersCompletedHandlers;
                GetCoWorkersCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCoWorkersCompletedEventHandler combined = (GetCoWorkersCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // The swap's return value is compared with previous by reference only. A
                    // delegate equal by content but newly allocated counts as a different value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetCoWorkersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetUserCompletedEventHandler GetUserCompleted {
            // When several threads race here, each swap that fails is caused by one that
            // succeeded, so the event's list never loses a change.
            add {
                GetUserCompletedEventHandler current = this.GetUserCompletedHandlers;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange writes combined only when the field still refers to
                    // previous. Otherwise the field is left as the other thread set it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetUserCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal copies the remaining entries into a new list. The cost grows with the number
            // of handlers, as it does for adds.
            remove {
                GetUserCompletedEventHandler current = this.GetUserCompletedHandlers;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // If the list shrinks to a single handler, Remove returns that handler's
                    // delegate. Holding one entry, it is invoked like any other list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetUserCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateUserCompletedEventHandler CreateUserCompleted {
            // A subscriber added here is appended after all existing ones, so earlier subscribers
            // are invoked first.
            add {
                CreateUserCompletedEventHandler current = this.CreateUserCompletedHandlers;
                CreateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateUserCompletedEventHandler combined = (CreateUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The loop exits as soon as the returned reference is the snapshot, which is
                    // the normal outcome when only one thread subscribes.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateUserCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing a handler from another event's list never happens here: this accessor reads
            // and swaps only this event's field.
            remove {
                CreateUserCompletedEventHandler current = this.CreateUserCompletedHandlers;
                CreateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateUserCompletedEventHandler combined = (CreateUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Worked trace: with [A,B,C] and C removed, Remove gives [A,B]; a matching
                    // swap return ends the loop after one pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateUserCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event UpdateUserProfileCompletedEventHandler UpdateUserProfileCompleted {
            // Adding value when the field is null and value is multicast, for example [A,B],
            // stores [A,B] directly as the new list.
            add {
                UpdateUserProfileCompletedEventHandler current = this.UpdateUserProfileCompletedHandlers;
                UpdateUserProfileCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserProfileCompletedEventHandler combined = (UpdateUserProfileCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A failed swap here leaves combined unused; the next pass calls Combine again
                    // with the fresher list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserProfileCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing value from [A,B] when value is [A,B] itself leaves null, since the whole
            // list matches.
            remove {
                UpdateUserProfileCompletedEventHandler current = this.UpdateUserProfileCompletedHandlers;
                UpdateUserProfileCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserProfileCompletedEventHandler combined = (UpdateUserProfileCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Concurrent removals of different handlers all take effect; each retry works
                    // against the list left by the last successful swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserProfileCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ChangeUserStatusCompletedEventHandler ChangeUserStatusCompleted {
            // Nothing here throws for repeated or concurrent subscriptions; the only exception
            // Combine could raise is for mismatched types, which the signature rules out.
            add {
                ChangeUserStatusCompletedEventHandler current = this.ChangeUserStatusCompletedHandlers;
                ChangeUserStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    ChangeUserStatusCompletedEventHandler combined = (ChangeUserStatusCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // On a successful swap, the field refers to combined and the returned value is
                    // the old list previous.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ChangeUserStatusCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Calling remove more times than add simply leaves the field at null after the last
            // matching entry is gone.
            remove {
                ChangeUserStatusCompletedEventHandler current = this.ChangeUserStatusCompletedHandlers;
                ChangeUserStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    ChangeUserStatusCompletedEventHandler combined = (ChangeUserStatusCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A retry repeats Remove on the new list. If another thread has already
                    // removed value, this pass finds nothing to remove.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ChangeUserStatusCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted {
            // This accessor relies on CompareExchange rather than a lock, so a subscriber never
            // blocks while another thread is subscribing.
            add {
                ChangeUserPasswordCompletedEventHandler current = this.ChangeUserPasswordCompletedHandlers;
                ChangeUserPasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    ChangeUserPasswordCompletedEventHandler combined = (ChangeUserPasswordCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Under no contention, one Combine and one swap complete the add, and the loop
                    // test passes immediately.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ChangeUserPasswordCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal keeps the relative order of all handlers that remain, as Delegate.Remove
            // never reorders entries.
            remove {
                ChangeUserPasswordCompletedEventHandler current = this.ChangeUserPasswordCompletedHandlers;
                ChangeUserPasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    ChangeUserPasswordCompletedEventHandler combined = (ChangeUserPasswordCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Worked case: [A,B,A,C] minus A gives [A,B,C], because only the last A is
                    // taken out.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ChangeUserPasswordCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event UpdateUserEmailCompletedEventHandler UpdateUserEmailCompleted {
            // The same pattern applies to this event as to every event above. It uses its own
            // field and is independent of the others.
            add {
                UpdateUserEmailCompletedEventHandler current = this.UpdateUserEmailCompletedHandlers;
                UpdateUserEmailCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserEmailCompletedEventHandler combined = (UpdateUserEmailCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Because each pass uses a private combined list, any number of threads can
                    // run this loop at once; only one swap can succeed per round.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserEmailCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing and re-adding the same handler moves it to the end of the list: [A,B] minus
            // A, plus A, gives [B,A].
            remove {
                UpdateUserEmailCompletedEventHandler current = this.UpdateUserEmailCompletedHandlers;
                UpdateUserEmailCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserEmailCompletedEventHandler combined = (UpdateUserEmailCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // When the swap returns a list other than previous, the next pass removes
                    // value from that list, so a handler added meanwhile by another thread is
                    // kept.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserEmailCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}
