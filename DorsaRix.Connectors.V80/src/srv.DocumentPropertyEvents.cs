/*
 * Manages subscription for a set of public events on the srv partial class, a
 * SoapHttpClientProtocol subclass, and every event keeps its handlers in its own delegate field.
 * Both accessors of each event follow one path. They take a single snapshot of the field, build a
 * new immutable handler list from it with Delegate.Combine or Delegate.Remove, and publish that
 * list with Interlocked.CompareExchange. If another thread changed the field in between, the
 * exchange fails and returns the list that won, and the loop retries from that list. The handler
 * fields are the only state the accessors share, and callers may add or remove from any thread in
 * any order.
 */
namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscription is lock-free. Each accessor reads the stored handler list, builds a new
        /// list, and publishes it only if no other thread replaced the list in the meantime.
        /// Otherwise it retries from the value that won.
        /// </summary>
        public event UpdateFolderPropertiesCompletedEventHandler UpdateFolderPropertiesCompleted {
            // Outside the class, += on this event calls this accessor with the handler as value,
            // and -= calls remove. Because the event has explicit accessors, code inside the class
            // cannot invoke the event by name and must work with
            // UpdateFolderPropertiesCompletedHandlers directly.
            add {
                // Read the field once into a local. Every later step works on this snapshot, so a
                // concurrent change shows up as a failed exchange and is not lost.
                UpdateFolderPropertiesCompletedEventHandler current = this.UpdateFolderPropertiesCompletedHandlers;
                // Declared outside the loop because the while condition, which sits after the
                // braces, compares it with current after each exchange.
                UpdateFolderPropertiesCompletedEventHandler previous;
                // Worked case: two threads snapshot [h1] at once, one adding h2 and the other h3.
                // The first exchange stores [h1,h2]. The second exchange returns [h1,h2], which is
                // not its snapshot [h1], so that thread loops, builds [h1,h2,h3] and succeeds on
                // its second pass.
                do {
                    // Record the list this attempt starts from. The exchange below publishes only
                    // if the field still holds exactly this instance.
                    previous = current;
                    // Delegates are immutable, so Combine returns a new list with value appended
                    // and leaves the snapshot untouched. Combine with a null snapshot returns
                    // value itself. Combine with a null value returns the snapshot unchanged, so
                    // the exchange succeeds at once and nothing changes.
                    UpdateFolderPropertiesCompletedEventHandler combined = ((UpdateFolderPropertiesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange always returns the value the field held before the call. If
                    // that equals the snapshot, the new list was stored. If not, another thread
                    // won, and the returned value becomes the next snapshot without rereading the
                    // field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateFolderPropertiesCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal uses the same retry loop as add, so an add and a remove racing on the same
            // event cannot overwrite each other.
            remove {
                // Start from a single read of the field. A concurrent add or remove between this
                // read and the exchange forces another pass.
                UpdateFolderPropertiesCompletedEventHandler current = this.UpdateFolderPropertiesCompletedHandlers;
                // Leaving it unassigned here is allowed because the do-while body always assigns
                // it before the loop condition reads it.
                UpdateFolderPropertiesCompletedEventHandler previous;
                // The exit test casts both sides to object, so it compares references, the same
                // test CompareExchange uses. Delegate equality compares handler lists by value. A
                // different instance holding equal handlers would then end the loop even though
                // the exchange had stored nothing, and the removal would be lost.
                do {
                    // On a retry, current is the value the failed exchange returned. The next
                    // attempt therefore starts from the list that defeated the previous one,
                    // without a separate read of the field.
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value's invocation list. If the
                    // handler was subscribed twice, one removal leaves one copy. If it was never
                    // subscribed, the same instance comes back and the exchange just stores it
                    // again. Removing the only handler yields null.
                    UpdateFolderPropertiesCompletedEventHandler combined = ((UpdateFolderPropertiesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // The swap succeeds only when the field still holds the snapshot. A list
                    // changed by another thread is never overwritten with a result built from
                    // stale data.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateFolderPropertiesCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern as above, on this event's own field. Every event must read and
        /// exchange the same field. Mixing fields between accessors would deliver completions to
        /// the wrong subscribers.
        /// </summary>
        public event UpdateDocumentPropertiesCompletedEventHandler UpdateDocumentPropertiesCompleted {
            // The ref argument in the exchange fixes the type argument of the generic
            // CompareExchange to this event's handler type, so the exchanged field must be
            // declared with exactly that type.
            add {
                // This plain read may see a slightly older list. That costs at most an extra pass,
                // because the exchange compares against what the field really holds and hands that
                // value back.
                UpdateDocumentPropertiesCompletedEventHandler current = this.UpdateDocumentPropertiesCompletedHandlers;
                UpdateDocumentPropertiesCompletedEventHandler previous;
                // A list built in a failed pass is discarded. No other thread ever saw it, so
                // dropping it has no effect beyond the wasted allocation.
                do {
                    // previous stays fixed for the rest of this pass, so Combine and the exchange
                    // work from the same list.
                    previous = current;
                    // Handlers run in subscription order, because Combine appends value after the
                    // existing list.
                    UpdateDocumentPropertiesCompletedEventHandler combined = ((UpdateDocumentPropertiesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Interlocked operations act as a full memory fence. Once this exchange
                    // succeeds, any thread that later reads the field sees the fully built new
                    // list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentPropertiesCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing from an event with no subscribers passes a null snapshot. Delegate.Remove
            // then returns null, the exchange stores null over null, and the loop ends after one
            // pass.
            remove {
                UpdateDocumentPropertiesCompletedEventHandler current = this.UpdateDocumentPropertiesCompletedHandlers;
                UpdateDocumentPropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove matches by delegate equality, meaning the same target and method. A
                    // freshly created delegate for the same method on the same object therefore
                    // unsubscribes a handler added earlier.
                    UpdateDocumentPropertiesCompletedEventHandler combined = ((UpdateDocumentPropertiesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // This exchange does not change the old list. Any thread that took the list
                    // before the exchange still holds the removed handler in its copy.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentPropertiesCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// The numbered name is a separate operation with its own handler type and field.
        /// Subscribing to UpdateDocumentPropertiesCompleted does not deliver this event's
        /// completions.
        /// </summary>
        public event UpdateDocumentProperties1CompletedEventHandler UpdateDocumentProperties1Completed {
            // The handler type differs from the unnumbered event's type, and there is no implicit
            // conversion between two delegate types, so a delegate of one type cannot be passed to
            // the other event's += as it stands.
            add {
                UpdateDocumentProperties1CompletedEventHandler current = this.UpdateDocumentProperties1CompletedHandlers;
                UpdateDocumentProperties1CompletedEventHandler previous;
                do {
                    previous = current;
                    // If value is itself a multicast delegate, Combine appends all of its entries
                    // in their order, so one += can subscribe several handlers at once.
                    UpdateDocumentProperties1CompletedEventHandler combined = ((UpdateDocumentProperties1CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Retry cost grows only with contention. Without contention the first exchange
                    // succeeds and the loop body runs once.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentProperties1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A multicast value is removed only as a contiguous run of its entries. Removing [a,b]
            // from [a,c,b] finds no such run and returns the list unchanged, so both a and b stay
            // subscribed.
            remove {
                UpdateDocumentProperties1CompletedEventHandler current = this.UpdateDocumentProperties1CompletedHandlers;
                UpdateDocumentProperties1CompletedEventHandler previous;
                do {
                    previous = current;
                    // Worked case for duplicates: with the list [a,b,a], removing a drops the
                    // final a and yields [a,b], and the remaining order is kept.
                    UpdateDocumentProperties1CompletedEventHandler combined = ((UpdateDocumentProperties1CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentProperties1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pair, stored in its own field.
        /// </summary>
        public event UpdateDocumentTypeCompletedEventHandler UpdateDocumentTypeCompleted {
            // The delegate list holds a strong reference to each handler's target object, so a
            // subscribed object stays reachable for as long as this instance's list refers to it.
            add {
                // A handler whose target is this same instance forms a reference cycle with it,
                // which the garbage collector still reclaims once nothing outside refers to
                // either.
                UpdateDocumentTypeCompletedEventHandler current = this.UpdateDocumentTypeCompletedHandlers;
                UpdateDocumentTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast back to the handler type cannot fail. Both operands have this type,
                    // and Combine returns a delegate of that type, or null when both are null.
                    UpdateDocumentTypeCompletedEventHandler combined = ((UpdateDocumentTypeCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentTypeCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Each event declared here has its own field, so removals on this event never contend
            // with adds or removes on the other events.
            remove {
                UpdateDocumentTypeCompletedEventHandler current = this.UpdateDocumentTypeCompletedHandlers;
                UpdateDocumentTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    // Two separately written lambdas produce delegates that do not compare equal.
                    // To unsubscribe a lambda, keep the instance that was passed to += and pass
                    // that same instance to -=.
                    UpdateDocumentTypeCompletedEventHandler combined = ((UpdateDocumentTypeCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentTypeCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field and handler type.
        /// </summary>
        public event SubmitDocumentToFlowCompletedEventHandler SubmitDocumentToFlowCompleted {
            // The only write to the field is the atomic exchange, and nothing before it changes
            // shared state. If Combine throws, the field keeps its previous list.
            add {
                SubmitDocumentToFlowCompletedEventHandler current = this.SubmitDocumentToFlowCompletedHandlers;
                SubmitDocumentToFlowCompletedEventHandler previous;
                do {
                    previous = current;
                    // Adding the same handler twice is allowed. It will then be invoked twice per
                    // completion until it is removed twice.
                    SubmitDocumentToFlowCompletedEventHandler combined = ((SubmitDocumentToFlowCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Whenever several threads race, one exchange in each round succeeds, so the
                    // group always makes progress, though a single thread may loop several times.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SubmitDocumentToFlowCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // An add and a remove racing here come out as if they ran one after the other, because
            // whichever exchange lands second rebuilds its list from the result of the first.
            remove {
                SubmitDocumentToFlowCompletedEventHandler current = this.SubmitDocumentToFlowCompletedHandlers;
                SubmitDocumentToFlowCompletedEventHandler previous;
                do {
                    previous = current;
                    SubmitDocumentToFlowCompletedEventHandler combined = ((SubmitDocumentToFlowCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SubmitDocumentToFlowCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Kept apart from SubmitDocumentToFlowCompleted. Each operation needs its own handler
        /// field.
        /// </summary>
        public event SubmitDocumentToFlow1CompletedEventHandler SubmitDocumentToFlow1Completed {
            add {
                SubmitDocumentToFlow1CompletedEventHandler current = this.SubmitDocumentToFlow1CompletedHandlers;
                SubmitDocumentToFlow1CompletedEventHandler previous;
                do {
                    previous = current;
                    // Uncontended trace with no subscribers: current and previous are null,
                    // Combine returns value itself, and the exchange stores it and returns null.
                    // Null equals previous, so the loop ends.
                    SubmitDocumentToFlow1CompletedEventHandler combined = ((SubmitDocumentToFlow1CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SubmitDocumentToFlow1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SubmitDocumentToFlow1CompletedEventHandler current = this.SubmitDocumentToFlow1CompletedHandlers;
                SubmitDocumentToFlow1CompletedEventHandler previous;
                do {
                    previous = current;
                    // Trace with field [a,b] and value b: Remove yields a, and the exchange finds
                    // [a,b] and returns it. That equals previous, so the loop ends and the field
                    // holds a alone.
                    SubmitDocumentToFlow1CompletedEventHandler combined = ((SubmitDocumentToFlow1CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SubmitDocumentToFlow1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, on its own field.
        /// </summary>
        public event SetDocumentCompletionStatusCompletedEventHandler SetDocumentCompletionStatusCompleted {
            // A handler may subscribe or unsubscribe from inside another handler's call. The
            // change goes to the field, while any list already taken from it is a separate
            // immutable object and stays as it was.
            add {
                SetDocumentCompletionStatusCompletedEventHandler current = this.SetDocumentCompletionStatusCompletedHandlers;
                SetDocumentCompletionStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    // A null value leaves the list as it was. The single exchange then stores the
                    // same instance, and the loop ends.
                    SetDocumentCompletionStatusCompletedEventHandler combined = ((SetDocumentCompletionStatusCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange takes its target by ref, which is why the list lives in a
                    // field; a property could not be passed by ref here.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentCompletionStatusCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SetDocumentCompletionStatusCompletedEventHandler current = this.SetDocumentCompletionStatusCompletedHandlers;
                SetDocumentCompletionStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    // A null value makes Remove return the snapshot unchanged, so unsubscribing
                    // null changes nothing but still performs one exchange.
                    SetDocumentCompletionStatusCompletedEventHandler combined = ((SetDocumentCompletionStatusCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentCompletionStatusCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetDocumentImportanceCompletedEventHandler SetDocumentImportanceCompleted {
            // No lock is taken, so a thread preempted inside this loop never blocks others. At
            // worst its own exchange fails and it takes one more pass.
            add {
                SetDocumentImportanceCompletedEventHandler current = this.SetDocumentImportanceCompletedHandlers;
                SetDocumentImportanceCompletedEventHandler previous;
                do {
                    previous = current;
                    SetDocumentImportanceCompletedEventHandler combined = ((SetDocumentImportanceCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentImportanceCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Static-method handlers have no target, so Remove matches them on the method alone.
            remove {
                SetDocumentImportanceCompletedEventHandler current = this.SetDocumentImportanceCompletedHandlers;
                SetDocumentImportanceCompletedEventHandler previous;
                do {
                    previous = current;
                    SetDocumentImportanceCompletedEventHandler combined = ((SetDocumentImportanceCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentImportanceCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field and handler type.
        /// </summary>
        public event GetFolderRandDScheduleCompletedEventHandler GetFolderRandDScheduleCompleted {
            // These accessors run on whichever thread uses += or -=. Nothing here switches threads
            // or posts to a synchronization context.
            add {
                GetFolderRandDScheduleCompletedEventHandler current = this.GetFolderRandDScheduleCompletedHandlers;
                GetFolderRandDScheduleCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFolderRandDScheduleCompletedEventHandler combined = ((GetFolderRandDScheduleCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFolderRandDScheduleCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetFolderRandDScheduleCompletedEventHandler current = this.GetFolderRandDScheduleCompletedHandlers;
                GetFolderRandDScheduleCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFolderRandDScheduleCompletedEventHandler combined = ((GetFolderRandDScheduleCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFolderRandDScheduleCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetDocumentRandDScheduleCompletedEventHandler GetDocumentRandDScheduleCompleted {
            // Subscribers of this event and of GetFolderRandDScheduleCompleted are independent,
            // because the two events share no field.
            add {
                GetDocumentRandDScheduleCompletedEventHandler current = this.GetDocumentRandDScheduleCompletedHandlers;
                GetDocumentRandDScheduleCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDocumentRandDScheduleCompletedEventHandler combined = ((GetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentRandDScheduleCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetDocumentRandDScheduleCompletedEventHandler current = this.GetDocumentRandDScheduleCompletedHandlers;
                GetDocumentRandDScheduleCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDocumentRandDScheduleCompletedEventHandler combined = ((GetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentRandDScheduleCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetDocumentRandDScheduleCompletedEventHandler SetDocumentRandDScheduleCompleted {
            // The field may change to other lists and come back to the very same instance between
            // the snapshot and the exchange. The exchange then still succeeds, and correctly so,
            // because that instance holds exactly the handlers the new list was built from.
            add {
                SetDocumentRandDScheduleCompletedEventHandler current = this.SetDocumentRandDScheduleCompletedHandlers;
                SetDocumentRandDScheduleCompletedEventHandler previous;
                do {
                    previous = current;
                    SetDocumentRandDScheduleCompletedEventHandler combined = ((SetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentRandDScheduleCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SetDocumentRandDScheduleCompletedEventHandler current = this.SetDocumentRandDScheduleCompletedHandlers;
                SetDocumentRandDScheduleCompletedEventHandler previous;
                do {
                    previous = current;
                    SetDocumentRandDScheduleCompletedEventHandler combined = ((SetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentRandDScheduleCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetDocumentRetentionCompletedEventHandler SetDocumentRetentionCompleted {
            add {
                SetDocumentRetentionCompletedEventHandler current = this.SetDocumentRetentionCompletedHandlers;
                SetDocumentRetentionCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine never drops duplicates or reorders existing entries, so earlier
                    // handlers keep their places in the list.
                    SetDocumentRetentionCompletedEventHandler combined = ((SetDocumentRetentionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentRetentionCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // No handler can throw into these accessors, because they only build and store lists
            // and never call any subscribed handler.
            remove {
                SetDocumentRetentionCompletedEventHandler current = this.SetDocumentRetentionCompletedHandlers;
                SetDocumentRetentionCompletedEventHandler previous;
                do {
                    previous = current;
                    SetDocumentRetentionCompletedEventHandler combined = ((SetDocumentRetentionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetDocumentRetentionCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event UpdateDocumentKeywordsCompletedEventHandler UpdateDocumentKeywordsCompleted {
            // previous and combined are locals of this pass, so a retried pass carries nothing
            // over from the failed one except the list the exchange returned.
            add {
                UpdateDocumentKeywordsCompletedEventHandler current = this.UpdateDocumentKeywordsCompletedHandlers;
                UpdateDocumentKeywordsCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateDocumentKeywordsCompletedEventHandler combined = ((UpdateDocumentKeywordsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentKeywordsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // The remove pass mirrors add step for step and differs only in calling Remove instead
            // of Combine, so any change to the loop shape has to be made in both.
            remove {
                UpdateDocumentKeywordsCompletedEventHandler current = this.UpdateDocumentKeywordsCompletedHandlers;
                UpdateDocumentKeywordsCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateDocumentKeywordsCompletedEventHandler combined = ((UpdateDocumentKeywordsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDocumentKeywordsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetAccessListCompletedEventHandler GetAccessListCompleted {
            add {
                // Two threads adding the same handler at once both succeed in turn, which leaves
                // it subscribed twice.
                GetAccessListCompletedEventHandler current = this.GetAccessListCompletedHandlers;
                GetAccessListCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAccessListCompletedEventHandler combined = ((GetAccessListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // If two threads add at once, one exchange fails. That thread retries with the
                    // winner's list, so both handlers end up subscribed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAccessListCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetAccessListCompletedEventHandler current = this.GetAccessListCompletedHandlers;
                GetAccessListCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAccessListCompletedEventHandler combined = ((GetAccessListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAccessListCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetAccessListHistoryCompletedEventHandler GetAccessListHistoryCompleted {
            add {
                GetAccessListHistoryCompletedEventHandler current = this.GetAccessListHistoryCompletedHandlers;
                GetAccessListHistoryCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAccessListHistoryCompletedEventHandler combined = ((GetAccessListHistoryCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAccessListHistoryCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A remove that races with an add of the same handler may run first and find no match.
            // The handler then stays subscribed once the add lands.
            remove {
                GetAccessListHistoryCompletedEventHandler current = this.GetAccessListHistoryCompletedHandlers;
                GetAccessListHistoryCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAccessListHistoryCompletedEventHandler combined = ((GetAccessListHistoryCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAccessListHistoryCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetAccessListCompletedEventHandler SetAccessListCompleted {
            // The accessor returns only after its own change is published, so by the time += or -=
            // returns, the field already reflects it.
            add {
                SetAccessListCompletedEventHandler current = this.SetAccessListCompletedHandlers;
                SetAccessListCompletedEventHandler previous;
                do {
                    previous = current;
                    SetAccessListCompletedEventHandler combined = ((SetAccessListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetAccessListCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SetAccessListCompletedEventHandler current = this.SetAccessListCompletedHandlers;
                SetAccessListCompletedEventHandler previous;
                do {
                    previous = current;
                    SetAccessListCompletedEventHandler combined = ((SetAccessListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetAccessListCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event ApplyInheritedAccessListCompletedEventHandler ApplyInheritedAccessListCompleted {
            add {
                ApplyInheritedAccessListCompletedEventHandler current = this.ApplyInheritedAccessListCompletedHandlers;
                ApplyInheritedAccessListCompletedEventHandler previous;
                do {
                    previous = current;
                    ApplyInheritedAccessListCompletedEventHandler combined = ((ApplyInheritedAccessListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ApplyInheritedAccessListCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A successful remove changes only this event's field. A handler removed here stays
            // subscribed to any other event it was added to.
            remove {
                ApplyInheritedAccessListCompletedEventHandler current = this.ApplyInheritedAccessListCompletedHandlers;
                ApplyInheritedAccessListCompletedEventHandler previous;
                do {
                    previous = current;
                    ApplyInheritedAccessListCompletedEventHandler combined = ((ApplyInheritedAccessListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ApplyInheritedAccessListCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event DocumentExistsCompletedEventHandler DocumentExistsCompleted {
            add {
                DocumentExistsCompletedEventHandler current = this.DocumentExistsCompletedHandlers;
                DocumentExistsCompletedEventHandler previous;
                do {
                    previous = current;
                    DocumentExistsCompletedEventHandler combined = ((DocumentExistsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.DocumentExistsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DocumentExistsCompletedEventHandler current = this.DocumentExistsCompletedHandlers;
                DocumentExistsCompletedEventHandler previous;
                do {
                    previous = current;
                    DocumentExistsCompletedEventHandler combined = ((DocumentExistsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.DocumentExistsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Separate from DocumentExistsCompleted, with its own handler field.
        /// </summary>
        public event DocumentExists1CompletedEventHandler DocumentExists1Completed {
            add {
                DocumentExists1CompletedEventHandler current = this.DocumentExists1CompletedHandlers;
                DocumentExists1CompletedEventHandler previous;
                do {
                    previous = current;
                    DocumentExists1CompletedEventHandler combined = ((DocumentExists1CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.DocumentExists1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DocumentExists1CompletedEventHandler current = this.DocumentExists1CompletedHandlers;
                DocumentExists1CompletedEventHandler previous;
                do {
                    previous = current;
                    DocumentExists1CompletedEventHandler combined = ((DocumentExists1CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.DocumentExists1CompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetDocumentsCompletedEventHandler GetDocumentsCompleted {
            // When threads race, the order of subscription is the order in which their exchanges
            // succeed, not the order in which their += calls began.
            add {
                GetDocumentsCompletedEventHandler current = this.GetDocumentsCompletedHandlers;
                GetDocumentsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDocumentsCompletedEventHandler combined = ((GetDocumentsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetDocumentsCompletedEventHandler current = this.GetDocumentsCompletedHandlers;
                GetDocumentsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDocumentsCompletedEventHandler combined = ((GetDocumentsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetSubscriptionsCompletedEventHandler GetSubscriptionsCompleted {
            // Subscribing the same handler to several events takes one += per event, since each
            // event keeps an independent list.
            add {
                GetSubscriptionsCompletedEventHandler current = this.GetSubscriptionsCompletedHandlers;
                GetSubscriptionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSubscriptionsCompletedEventHandler combined = ((GetSubscriptionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSubscriptionsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetSubscriptionsCompletedEventHandler current = this.GetSubscriptionsCompletedHandlers;
                GetSubscriptionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSubscriptionsCompletedEventHandler combined = ((GetSubscriptionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSubscriptionsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted {
            add {
                GetFavoritesCompletedEventHandler current = this.GetFavoritesCompletedHandlers;
                GetFavoritesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFavoritesCompletedEventHandler combined = ((GetFavoritesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFavoritesCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A remove for a handler that is not in this list raises no error and gives the caller
            // no sign that nothing was found.
            remove {
                GetFavoritesCompletedEventHandler current = this.GetFavoritesCompletedHandlers;
                GetFavoritesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetFavoritesCompletedEventHandler combined = ((GetFavoritesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFavoritesCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetMyDocumentsAndFoldersCompletedEventHandler GetMyDocumentsAndFoldersCompleted {
            // Nothing here caps the list length. Each += grows it by one entry, or by more for a
            // multicast value.
            add {
                GetMyDocumentsAndFoldersCompletedEventHandler current = this.GetMyDocumentsAndFoldersCompletedHandlers;
                GetMyDocumentsAndFoldersCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyDocumentsAndFoldersCompletedEventHandler combined = ((GetMyDocumentsAndFoldersCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetMyDocumentsAndFoldersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetMyDocumentsAndFoldersCompletedEventHandler current = this.GetMyDocumentsAndFoldersCompletedHandlers;
                GetMyDocumentsAndFoldersCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyDocumentsAndFoldersCompletedEventHandler combined = ((GetMyDocumentsAndFoldersCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetMyDocumentsAndFoldersCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetCheckedoutDocumentsCompletedEventHandler GetCheckedoutDocumentsCompleted {
            // The loop has no waits or sleeps, so under contention a thread retries at once from
            // the list the failed exchange returned.
            add {
                GetCheckedoutDocumentsCompletedEventHandler current = this.GetCheckedoutDocumentsCompletedHandlers;
                GetCheckedoutDocumentsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCheckedoutDocumentsCompletedEventHandler combined = ((GetCheckedoutDocumentsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetCheckedoutDocumentsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetCheckedoutDocumentsCompletedEventHandler current = this.GetCheckedoutDocumentsCompletedHandlers;
                GetCheckedoutDocumentsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCheckedoutDocumentsCompletedEventHandler combined = ((GetCheckedoutDocumentsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetCheckedoutDocumentsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetRecentDocumentsCompletedEventHandler GetRecentDocumentsCompleted {
            add {
                GetRecentDocumentsCompletedEventHandler current = this.GetRecentDocumentsCompletedHandlers;
                GetRecentDocumentsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRecentDocumentsCompletedEventHandler combined = ((GetRecentDocumentsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetRecentDocumentsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Remove never reorders the entries that remain: [a,b,c] minus a becomes [b,c] in that
            // order.
            remove {
                GetRecentDocumentsCompletedEventHandler current = this.GetRecentDocumentsCompletedHandlers;
                GetRecentDocumentsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRecentDocumentsCompletedEventHandler combined = ((GetRecentDocumentsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetRecentDocumentsCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern, with its own field. Raising code that reads the field
        /// once gets a consistent list even while subscriptions change.
        /// </summary>
        public event GetDownloadQueCompletedEventHandler GetDownloadQueCompleted {
            add {
                GetDownloadQueCompletedEventHandler current = this.GetDownloadQueCompletedHandlers;
                GetDownloadQueCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDownloadQueCompletedEventHandler combined = ((GetDownloadQueCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Once this exchange succeeds, a single read of the field yields either the
                    // list from before this add or the list after it, never a mix of the two.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDownloadQueCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetDownloadQueCompletedEventHandler current = this.GetDownloadQueCompletedHandlers;
                GetDownloadQueCompletedEventHandler previous;
                do {
                    previous = current;
                    // Worked case: field [a,b,c] and value b give [a,c]. A second remove of b then
                    // finds no match and returns [a,c] unchanged.
                    GetDownloadQueCompletedEventHandler combined = ((GetDownloadQueCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A null result means no subscribers remain for this event.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDownloadQueCompletedHandlers, combined, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}
