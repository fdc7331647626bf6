/*
 * Gives the partial SOAP client class MitanorDM twenty-six public events, each with hand-written
 * add and remove accessors over its own private delegate field. Every accessor follows the same
 * steps: read the field once, build a new delegate with Delegate.Combine or Delegate.Remove, and
 * publish it with Interlocked.CompareExchange, retrying whenever another thread replaced the field
 * in between. Delegates are immutable, so code that reads a field sees either the whole old
 * handler list or the whole new one, never a half-built list. The accessors share no state across
 * events and never call handlers; they only maintain the lists, so subscribing and unsubscribing
 * may happen from any thread.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscriptions to GetPropertiesForDocuments3Completed go through the custom accessors
        /// below instead of a plain field update. A plain read-modify-write would let two threads
        /// that subscribe at once both start from the same list, and the later write would drop the
        /// other thread's handler. The compare-and-swap loop makes each subscription land exactly
        /// once.
        /// </summary>
        public event GetPropertiesForDocuments3CompletedEventHandler GetPropertiesForDocuments3Completed {
            add {
                // The field is read only here, once. If the exchange later fails, the value it
                // returns is the field's current content and becomes the next snapshot, so the
                // loop never rereads the field directly.
                GetPropertiesForDocuments3CompletedEventHandler GetPropertiesForDocuments3CompletedEventHandler1 = this.getPropertiesForDocuments3Completed;
                GetPropertiesForDocuments3CompletedEventHandler original;
                do {
                    original = GetPropertiesForDocuments3CompletedEventHandler1;
                    // Combine never alters original; it returns a new delegate whose invocation
                    // list is original's followed by value's. With original null the result is
                    // value itself, so the first subscriber leaves the field holding just that
                    // handler; for example original [h1] plus value h2 gives [h1, h2]. The cast is
                    // needed because Combine returns System.Delegate.
                    GetPropertiesForDocuments3CompletedEventHandler GetPropertiesForDocuments3CompletedEventHandler2 = ((GetPropertiesForDocuments3CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // CompareExchange stores the new list only if the field still holds original,
                    // and in either case returns what the field held just before the call. A
                    // returned value equal to original means the store happened and the loop ends.
                    GetPropertiesForDocuments3CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getPropertiesForDocuments3Completed, GetPropertiesForDocuments3CompletedEventHandler2, original);
                } while ((GetPropertiesForDocuments3CompletedEventHandler1 != original));
            }
            remove {
                GetPropertiesForDocuments3CompletedEventHandler GetPropertiesForDocuments3CompletedEventHandler1 = this.getPropertiesForDocuments3Completed;
                GetPropertiesForDocuments3CompletedEventHandler original;
                do {
                    original = GetPropertiesForDocuments3CompletedEventHandler1;
                    // Remove returns a new delegate with the last occurrence of value's invocation
                    // list taken out of original. If value is not in the list, the result is
                    // original unchanged and the exchange writes back the same content. If value
                    // was the only handler, the result is null and the field becomes empty.
                    GetPropertiesForDocuments3CompletedEventHandler GetPropertiesForDocuments3CompletedEventHandler2 = ((GetPropertiesForDocuments3CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // As in add, a concurrent change makes the exchange fail and return the newer
                    // list. The removal is then recomputed against that list, so an unsubscribe is
                    // never applied to a stale list.
                    GetPropertiesForDocuments3CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getPropertiesForDocuments3Completed, GetPropertiesForDocuments3CompletedEventHandler2, original);
                } while ((GetPropertiesForDocuments3CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Trace of two threads adding h1 and h2 to an empty GetVersionDataCompleted at once. Both
        /// read null. Thread A builds h1 and its exchange succeeds. Thread B's exchange fails and
        /// returns h1, so B retries with original h1, builds [h1, h2] and succeeds. The field ends
        /// as [h1, h2], and neither handler is lost.
        /// </summary>
        public event GetVersionDataCompletedEventHandler GetVersionDataCompleted {
            add {
                GetVersionDataCompletedEventHandler GetVersionDataCompletedEventHandler1 = this.getVersionDataCompleted;
                GetVersionDataCompletedEventHandler original;
                // Without contention the loop runs once. Each extra pass is caused by another
                // thread changing this same field between the snapshot and the exchange.
                do {
                    original = GetVersionDataCompletedEventHandler1;
                    GetVersionDataCompletedEventHandler GetVersionDataCompletedEventHandler2 = ((GetVersionDataCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionDataCompleted, GetVersionDataCompletedEventHandler2, original);
                } while ((GetVersionDataCompletedEventHandler1 != original));
            }
            // Remove drops only one occurrence per call. If h1 was added twice, the field [h1, h2,
            // h1] becomes [h1, h2] after one removal, and h1 still runs once per raise until it is
            // removed again.
            remove {
                GetVersionDataCompletedEventHandler GetVersionDataCompletedEventHandler1 = this.getVersionDataCompleted;
                GetVersionDataCompletedEventHandler original;
                do {
                    original = GetVersionDataCompletedEventHandler1;
                    GetVersionDataCompletedEventHandler GetVersionDataCompletedEventHandler2 = ((GetVersionDataCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionDataCompleted, GetVersionDataCompletedEventHandler2, original);
                } while ((GetVersionDataCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Handlers of GetVersionData1Completed run in the order they were added, because Combine
        /// appends the new handler after the existing list. Nothing checks for duplicates, so
        /// adding the same handler twice makes it run twice.
        /// </summary>
        public event GetVersionData1CompletedEventHandler GetVersionData1Completed {
            add {
                GetVersionData1CompletedEventHandler GetVersionData1CompletedEventHandler1 = this.getVersionData1Completed;
                GetVersionData1CompletedEventHandler original;
                do {
                    original = GetVersionData1CompletedEventHandler1;
                    // A null value is allowed. Combine with a null second operand returns
                    // original, so subscribing null changes nothing, and the exchange writes back
                    // the same reference.
                    GetVersionData1CompletedEventHandler GetVersionData1CompletedEventHandler2 = ((GetVersionData1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionData1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionData1Completed, GetVersionData1CompletedEventHandler2, original);
                } while ((GetVersionData1CompletedEventHandler1 != original));
            }
            remove {
                GetVersionData1CompletedEventHandler GetVersionData1CompletedEventHandler1 = this.getVersionData1Completed;
                GetVersionData1CompletedEventHandler original;
                do {
                    original = GetVersionData1CompletedEventHandler1;
                    // Removing null, or removing from a field that is already null, yields
                    // original unchanged, so such an unsubscribe is a no-op rather than an error.
                    GetVersionData1CompletedEventHandler GetVersionData1CompletedEventHandler2 = ((GetVersionData1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionData1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionData1Completed, GetVersionData1CompletedEventHandler2, original);
                } while ((GetVersionData1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Unsubscribing matches handlers by target object and method, not by delegate instance. A
        /// handler built again from the same method on the same object therefore removes the
        /// earlier subscription.
        /// </summary>
        public event GetRenditionDataCompletedEventHandler GetRenditionDataCompleted {
            add {
                GetRenditionDataCompletedEventHandler GetRenditionDataCompletedEventHandler1 = this.getRenditionDataCompleted;
                GetRenditionDataCompletedEventHandler original;
                do {
                    original = GetRenditionDataCompletedEventHandler1;
                    // If value is itself multicast, its whole list is appended: [a, b] combined
                    // with [c, d] gives [a, b, c, d].
                    GetRenditionDataCompletedEventHandler GetRenditionDataCompletedEventHandler2 = ((GetRenditionDataCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetRenditionDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRenditionDataCompleted, GetRenditionDataCompletedEventHandler2, original);
                } while ((GetRenditionDataCompletedEventHandler1 != original));
            }
            remove {
                GetRenditionDataCompletedEventHandler GetRenditionDataCompletedEventHandler1 = this.getRenditionDataCompleted;
                GetRenditionDataCompletedEventHandler original;
                do {
                    original = GetRenditionDataCompletedEventHandler1;
                    // A multicast value is removed only where its full list appears as a
                    // contiguous run, taking the last such run. From [a, b, c], removing [a, b]
                    // leaves [c]. Removing [a, c] leaves the list unchanged, because a and c are
                    // not adjacent.
                    GetRenditionDataCompletedEventHandler GetRenditionDataCompletedEventHandler2 = ((GetRenditionDataCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetRenditionDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRenditionDataCompleted, GetRenditionDataCompletedEventHandler2, original);
                } while ((GetRenditionDataCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// GetRenditionData1Completed keeps its own field, separate from
        /// GetRenditionDataCompleted's. Subscribing to one never touches the other, and contention
        /// on one field causes no retries on another.
        /// </summary>
        public event GetRenditionData1CompletedEventHandler GetRenditionData1Completed {
            add {
                GetRenditionData1CompletedEventHandler GetRenditionData1CompletedEventHandler1 = this.getRenditionData1Completed;
                GetRenditionData1CompletedEventHandler original;
                do {
                    original = GetRenditionData1CompletedEventHandler1;
                    GetRenditionData1CompletedEventHandler GetRenditionData1CompletedEventHandler2 = ((GetRenditionData1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // The field may change away from original and then back to that same delegate
                    // instance before this exchange. The exchange still succeeds in that case, and
                    // the result is correct, because the instance is immutable and still holds
                    // exactly the list Combine was given.
                    GetRenditionData1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRenditionData1Completed, GetRenditionData1CompletedEventHandler2, original);
                } while ((GetRenditionData1CompletedEventHandler1 != original));
            }
            remove {
                GetRenditionData1CompletedEventHandler GetRenditionData1CompletedEventHandler1 = this.getRenditionData1Completed;
                GetRenditionData1CompletedEventHandler original;
                do {
                    original = GetRenditionData1CompletedEventHandler1;
                    GetRenditionData1CompletedEventHandler GetRenditionData1CompletedEventHandler2 = ((GetRenditionData1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // No handler code runs inside these accessors. The loop only builds and stores
                    // delegates, so what a handler does has no bearing on subscribing or
                    // unsubscribing.
                    GetRenditionData1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRenditionData1Completed, GetRenditionData1CompletedEventHandler2, original);
                } while ((GetRenditionData1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// A reader that copies this field once and invokes the copy gets a consistent list even
        /// while other threads subscribe, because each update stores a new delegate and never edits
        /// the old one.
        /// </summary>
        public event GetRelationshipDataCompletedEventHandler GetRelationshipDataCompleted {
            add {
                GetRelationshipDataCompletedEventHandler GetRelationshipDataCompletedEventHandler1 = this.getRelationshipDataCompleted;
                GetRelationshipDataCompletedEventHandler original;
                do {
                    // original pins the snapshot that Combine works from and that the exchange
                    // compares against. Both steps must use this same value; otherwise a list
                    // built from one state could replace a different state.
                    original = GetRelationshipDataCompletedEventHandler1;
                    GetRelationshipDataCompletedEventHandler GetRelationshipDataCompletedEventHandler2 = ((GetRelationshipDataCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetRelationshipDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRelationshipDataCompleted, GetRelationshipDataCompletedEventHandler2, original);
                } while ((GetRelationshipDataCompletedEventHandler1 != original));
            }
            // Unsubscribing does not affect a raise that has already copied the list. The removed
            // handler can still run once in that raise.
            remove {
                GetRelationshipDataCompletedEventHandler GetRelationshipDataCompletedEventHandler1 = this.getRelationshipDataCompleted;
                GetRelationshipDataCompletedEventHandler original;
                do {
                    original = GetRelationshipDataCompletedEventHandler1;
                    GetRelationshipDataCompletedEventHandler GetRelationshipDataCompletedEventHandler2 = ((GetRelationshipDataCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetRelationshipDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRelationshipDataCompleted, GetRelationshipDataCompletedEventHandler2, original);
                } while ((GetRelationshipDataCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// The do-while form makes at least one Combine-and-exchange attempt even when no other
        /// thread is active. The condition is checked only after that attempt.
        /// </summary>
        public event GetRelationshipData1CompletedEventHandler GetRelationshipData1Completed {
            add {
                GetRelationshipData1CompletedEventHandler GetRelationshipData1CompletedEventHandler1 = this.getRelationshipData1Completed;
                GetRelationshipData1CompletedEventHandler original;
                do {
                    original = GetRelationshipData1CompletedEventHandler1;
                    GetRelationshipData1CompletedEventHandler GetRelationshipData1CompletedEventHandler2 = ((GetRelationshipData1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetRelationshipData1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRelationshipData1Completed, GetRelationshipData1CompletedEventHandler2, original);
                } while ((GetRelationshipData1CompletedEventHandler1 != original));
            }
            // Trace with the field at [h1], where thread A removes h1 while thread B adds h2. If A
            // stores first, the field is null, B's exchange fails and returns null, and B retries
            // to store h2. If B stores first, the field is [h1, h2], A's exchange fails, and A
            // retries to leave [h2]. Either order ends with [h2].
            remove {
                GetRelationshipData1CompletedEventHandler GetRelationshipData1CompletedEventHandler1 = this.getRelationshipData1Completed;
                GetRelationshipData1CompletedEventHandler original;
                do {
                    original = GetRelationshipData1CompletedEventHandler1;
                    GetRelationshipData1CompletedEventHandler GetRelationshipData1CompletedEventHandler2 = ((GetRelationshipData1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetRelationshipData1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRelationshipData1Completed, GetRelationshipData1CompletedEventHandler2, original);
                } while ((GetRelationshipData1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// The backing field is either null, meaning no subscribers, or a delegate of this event's
        /// handler type holding one or more handlers. Combine and Remove produce only those two
        /// forms, so the accessors never store anything else.
        /// </summary>
        public event GetLatestVersionFileCompletedEventHandler GetLatestVersionFileCompleted {
            add {
                GetLatestVersionFileCompletedEventHandler GetLatestVersionFileCompletedEventHandler1 = this.getLatestVersionFileCompleted;
                GetLatestVersionFileCompletedEventHandler original;
                do {
                    original = GetLatestVersionFileCompletedEventHandler1;
                    // The new delegate is built outside any lock and is discarded when the
                    // exchange fails. That costs one allocation, and no shared state changes until
                    // an exchange succeeds.
                    GetLatestVersionFileCompletedEventHandler GetLatestVersionFileCompletedEventHandler2 = ((GetLatestVersionFileCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetLatestVersionFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileCompleted, GetLatestVersionFileCompletedEventHandler2, original);
                } while ((GetLatestVersionFileCompletedEventHandler1 != original));
            }
            // An empty invocation list is never stored. When the last handler goes, Remove returns
            // null, so a null field stays the only meaning of no subscribers.
            remove {
                GetLatestVersionFileCompletedEventHandler GetLatestVersionFileCompletedEventHandler1 = this.getLatestVersionFileCompleted;
                GetLatestVersionFileCompletedEventHandler original;
                do {
                    original = GetLatestVersionFileCompletedEventHandler1;
                    GetLatestVersionFileCompletedEventHandler GetLatestVersionFileCompletedEventHandler2 = ((GetLatestVersionFileCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetLatestVersionFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileCompleted, GetLatestVersionFileCompletedEventHandler2, original);
                } while ((GetLatestVersionFileCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Each successful exchange is one atomic step. The field's history is therefore a sequence
        /// of whole lists, each derived from the previous one by exactly one add or remove.
        /// </summary>
        public event GetLatestVersionFile1CompletedEventHandler GetLatestVersionFile1Completed {
            add {
                GetLatestVersionFile1CompletedEventHandler GetLatestVersionFile1CompletedEventHandler1 = this.getLatestVersionFile1Completed;
                GetLatestVersionFile1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFile1CompletedEventHandler1;
                    GetLatestVersionFile1CompletedEventHandler GetLatestVersionFile1CompletedEventHandler2 = ((GetLatestVersionFile1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    // Interlocked.CompareExchange is a full memory barrier, so the newly built
                    // delegate is visible to other threads once the exchange succeeds.
                    GetLatestVersionFile1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFile1Completed, GetLatestVersionFile1CompletedEventHandler2, original);
                } while ((GetLatestVersionFile1CompletedEventHandler1 != original));
            }
            // value is the handler given with -= on GetLatestVersionFile1Completed. The accessor
            // returns nothing, so the caller cannot tell whether that handler was present.
            remove {
                GetLatestVersionFile1CompletedEventHandler GetLatestVersionFile1CompletedEventHandler1 = this.getLatestVersionFile1Completed;
                GetLatestVersionFile1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFile1CompletedEventHandler1;
                    GetLatestVersionFile1CompletedEventHandler GetLatestVersionFile1CompletedEventHandler2 = ((GetLatestVersionFile1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetLatestVersionFile1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFile1Completed, GetLatestVersionFile1CompletedEventHandler2, original);
                } while ((GetLatestVersionFile1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Each add or remove copies the whole list into a new delegate, so the cost of a change
        /// grows with the number of subscribers. With n handlers, adding one allocates a list of n
        /// + 1.
        /// </summary>
        public event GetLatestVersionFileCompressedCompletedEventHandler GetLatestVersionFileCompressedCompleted {
            add {
                GetLatestVersionFileCompressedCompletedEventHandler GetLatestVersionFileCompressedCompletedEventHandler1 = this.getLatestVersionFileCompressedCompleted;
                GetLatestVersionFileCompressedCompletedEventHandler original;
                do {
                    // original is refreshed at the top of each pass from the exchange's result. A
                    // retry therefore always combines against the latest list rather than the
                    // first one read.
                    original = GetLatestVersionFileCompressedCompletedEventHandler1;
                    GetLatestVersionFileCompressedCompletedEventHandler GetLatestVersionFileCompressedCompletedEventHandler2 = ((GetLatestVersionFileCompressedCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetLatestVersionFileCompressedCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileCompressedCompleted, GetLatestVersionFileCompressedCompletedEventHandler2, original);
                } while ((GetLatestVersionFileCompressedCompletedEventHandler1 != original));
            }
            // Unsubscribing a handler twice when it was added once removes it on the first call
            // and leaves the list unchanged on the second.
            remove {
                GetLatestVersionFileCompressedCompletedEventHandler GetLatestVersionFileCompressedCompletedEventHandler1 = this.getLatestVersionFileCompressedCompleted;
                GetLatestVersionFileCompressedCompletedEventHandler original;
                do {
                    original = GetLatestVersionFileCompressedCompletedEventHandler1;
                    GetLatestVersionFileCompressedCompletedEventHandler GetLatestVersionFileCompressedCompletedEventHandler2 = ((GetLatestVersionFileCompressedCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetLatestVersionFileCompressedCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileCompressedCompleted, GetLatestVersionFileCompressedCompletedEventHandler2, original);
                } while ((GetLatestVersionFileCompressedCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// The loop has no retry limit and ends as soon as one exchange succeeds. A thread is held
        /// back only while other threads keep changing this same field.
        /// </summary>
        public event GetLatestVersionFileCompressed1CompletedEventHandler GetLatestVersionFileCompressed1Completed {
            add {
                GetLatestVersionFileCompressed1CompletedEventHandler GetLatestVersionFileCompressed1CompletedEventHandler1 = this.getLatestVersionFileCompressed1Completed;
                GetLatestVersionFileCompressed1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFileCompressed1CompletedEventHandler1;
                    GetLatestVersionFileCompressed1CompletedEventHandler GetLatestVersionFileCompressed1CompletedEventHandler2 = ((GetLatestVersionFileCompressed1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetLatestVersionFileCompressed1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileCompressed1Completed, GetLatestVersionFileCompressed1CompletedEventHandler2, original);
                } while ((GetLatestVersionFileCompressed1CompletedEventHandler1 != original));
            }
            // Remove works on the snapshot only. A handler added by another thread after the
            // snapshot is not considered until a retry picks up the newer list.
            remove {
                GetLatestVersionFileCompressed1CompletedEventHandler GetLatestVersionFileCompressed1CompletedEventHandler1 = this.getLatestVersionFileCompressed1Completed;
                GetLatestVersionFileCompressed1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFileCompressed1CompletedEventHandler1;
                    GetLatestVersionFileCompressed1CompletedEventHandler GetLatestVersionFileCompressed1CompletedEventHandler2 = ((GetLatestVersionFileCompressed1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetLatestVersionFileCompressed1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileCompressed1Completed, GetLatestVersionFileCompressed1CompletedEventHandler2, original);
                } while ((GetLatestVersionFileCompressed1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Trace of add with the field at [h1, h2] and value h3. original is [h1, h2] and Combine
        /// builds [h1, h2, h3]. With no concurrent change, the exchange returns [h1, h2], which
        /// equals original, so the loop ends after one pass.
        /// </summary>
        public event GetLatestVersionFileByRefCompletedEventHandler GetLatestVersionFileByRefCompleted {
            add {
                GetLatestVersionFileByRefCompletedEventHandler GetLatestVersionFileByRefCompletedEventHandler1 = this.getLatestVersionFileByRefCompleted;
                GetLatestVersionFileByRefCompletedEventHandler original;
                do {
                    original = GetLatestVersionFileByRefCompletedEventHandler1;
                    GetLatestVersionFileByRefCompletedEventHandler GetLatestVersionFileByRefCompletedEventHandler2 = ((GetLatestVersionFileByRefCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetLatestVersionFileByRefCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileByRefCompleted, GetLatestVersionFileByRefCompletedEventHandler2, original);
                } while ((GetLatestVersionFileByRefCompletedEventHandler1 != original));
            }
            // Trace of remove with the field at [h1, h2, h3] and value h2. Remove builds [h1, h3],
            // and the exchange returns [h1, h2, h3], equal to original. The loop ends with h2 gone
            // and the order of h1 and h3 kept.
            remove {
                GetLatestVersionFileByRefCompletedEventHandler GetLatestVersionFileByRefCompletedEventHandler1 = this.getLatestVersionFileByRefCompleted;
                GetLatestVersionFileByRefCompletedEventHandler original;
                do {
                    original = GetLatestVersionFileByRefCompletedEventHandler1;
                    GetLatestVersionFileByRefCompletedEventHandler GetLatestVersionFileByRefCompletedEventHandler2 = ((GetLatestVersionFileByRefCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetLatestVersionFileByRefCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileByRefCompleted, GetLatestVersionFileByRefCompletedEventHandler2, original);
                } while ((GetLatestVersionFileByRefCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// The accessor bodies differ only in delegate type and backing field. A change to this
        /// subscription pattern has to be made in every event's add and remove alike to keep them
        /// consistent.
        /// </summary>
        public event GetLatestVersionFileByRef1CompletedEventHandler GetLatestVersionFileByRef1Completed {
            add {
                GetLatestVersionFileByRef1CompletedEventHandler GetLatestVersionFileByRef1CompletedEventHandler1 = this.getLatestVersionFileByRef1Completed;
                GetLatestVersionFileByRef1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFileByRef1CompletedEventHandler1;
                    // The list holds each handler strongly, which keeps the handler's target
                    // object reachable for as long as this field references it, until the handler
                    // is removed.
                    GetLatestVersionFileByRef1CompletedEventHandler GetLatestVersionFileByRef1CompletedEventHandler2 = ((GetLatestVersionFileByRef1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetLatestVersionFileByRef1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileByRef1Completed, GetLatestVersionFileByRef1CompletedEventHandler2, original);
                } while ((GetLatestVersionFileByRef1CompletedEventHandler1 != original));
            }
            // Removal compares handlers as delegates. An anonymous method stored in a variable
            // must be unsubscribed with that same variable; writing the lambda again creates a
            // different delegate that matches nothing.
            remove {
                GetLatestVersionFileByRef1CompletedEventHandler GetLatestVersionFileByRef1CompletedEventHandler1 = this.getLatestVersionFileByRef1Completed;
                GetLatestVersionFileByRef1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFileByRef1CompletedEventHandler1;
                    GetLatestVersionFileByRef1CompletedEventHandler GetLatestVersionFileByRef1CompletedEventHandler2 = ((GetLatestVersionFileByRef1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetLatestVersionFileByRef1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileByRef1Completed, GetLatestVersionFileByRef1CompletedEventHandler2, original);
                } while ((GetLatestVersionFileByRef1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Code outside the class can only use += and -= on GetLatestVersionFileAsHtmlCompleted.
        /// Those compile to calls of these accessors, so outside code can neither read nor assign
        /// the list.
        /// </summary>
        public event GetLatestVersionFileAsHtmlCompletedEventHandler GetLatestVersionFileAsHtmlCompleted {
            add {
                GetLatestVersionFileAsHtmlCompletedEventHandler GetLatestVersionFileAsHtmlCompletedEventHandler1 = this.getLatestVersionFileAsHtmlCompleted;
                GetLatestVersionFileAsHtmlCompletedEventHandler original;
                do {
                    original = GetLatestVersionFileAsHtmlCompletedEventHandler1;
                    GetLatestVersionFileAsHtmlCompletedEventHandler GetLatestVersionFileAsHtmlCompletedEventHandler2 = ((GetLatestVersionFileAsHtmlCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetLatestVersionFileAsHtmlCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileAsHtmlCompleted, GetLatestVersionFileAsHtmlCompletedEventHandler2, original);
                } while ((GetLatestVersionFileAsHtmlCompletedEventHandler1 != original));
            }
            remove {
                GetLatestVersionFileAsHtmlCompletedEventHandler GetLatestVersionFileAsHtmlCompletedEventHandler1 = this.getLatestVersionFileAsHtmlCompleted;
                GetLatestVersionFileAsHtmlCompletedEventHandler original;
                do {
                    original = GetLatestVersionFileAsHtmlCompletedEventHandler1;
                    GetLatestVersionFileAsHtmlCompletedEventHandler GetLatestVersionFileAsHtmlCompletedEventHandler2 = ((GetLatestVersionFileAsHtmlCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    // A failed exchange here means another add or remove on
                    // GetLatestVersionFileAsHtmlCompleted won the race. The loop recomputes from
                    // the list that thread stored, so both changes take effect.
                    GetLatestVersionFileAsHtmlCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileAsHtmlCompleted, GetLatestVersionFileAsHtmlCompletedEventHandler2, original);
                } while ((GetLatestVersionFileAsHtmlCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Whoever invokes this field has to allow for null, because the accessors leave it null
        /// before the first subscription and again after the last handler is removed.
        /// </summary>
        public event GetLatestVersionFileAsHtml1CompletedEventHandler GetLatestVersionFileAsHtml1Completed {
            add {
                GetLatestVersionFileAsHtml1CompletedEventHandler GetLatestVersionFileAsHtml1CompletedEventHandler1 = this.getLatestVersionFileAsHtml1Completed;
                GetLatestVersionFileAsHtml1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFileAsHtml1CompletedEventHandler1;
                    GetLatestVersionFileAsHtml1CompletedEventHandler GetLatestVersionFileAsHtml1CompletedEventHandler2 = ((GetLatestVersionFileAsHtml1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetLatestVersionFileAsHtml1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileAsHtml1Completed, GetLatestVersionFileAsHtml1CompletedEventHandler2, original);
                } while ((GetLatestVersionFileAsHtml1CompletedEventHandler1 != original));
            }
            // Adding a handler after it was removed puts it at the end. Removing h1 from [h1, h2]
            // gives [h2], and adding h1 again gives [h2, h1], which changes the call order.
            remove {
                GetLatestVersionFileAsHtml1CompletedEventHandler GetLatestVersionFileAsHtml1CompletedEventHandler1 = this.getLatestVersionFileAsHtml1Completed;
                GetLatestVersionFileAsHtml1CompletedEventHandler original;
                do {
                    original = GetLatestVersionFileAsHtml1CompletedEventHandler1;
                    GetLatestVersionFileAsHtml1CompletedEventHandler GetLatestVersionFileAsHtml1CompletedEventHandler2 = ((GetLatestVersionFileAsHtml1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetLatestVersionFileAsHtml1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionFileAsHtml1Completed, GetLatestVersionFileAsHtml1CompletedEventHandler2, original);
                } while ((GetLatestVersionFileAsHtml1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// A method subscribed to both GetVersionFileCompleted and GetVersionFile1Completed forms
        /// two independent subscriptions. Each is removed only through its own event and field.
        /// </summary>
        public event GetVersionFileCompletedEventHandler GetVersionFileCompleted {
            add {
                GetVersionFileCompletedEventHandler GetVersionFileCompletedEventHandler1 = this.getVersionFileCompleted;
                GetVersionFileCompletedEventHandler original;
                do {
                    original = GetVersionFileCompletedEventHandler1;
                    // Combining null with null gives null, so adding a null handler to an empty
                    // event leaves the field null.
                    GetVersionFileCompletedEventHandler GetVersionFileCompletedEventHandler2 = ((GetVersionFileCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileCompleted, GetVersionFileCompletedEventHandler2, original);
                } while ((GetVersionFileCompletedEventHandler1 != original));
            }
            // Concurrent calls on this event share nothing but the field. The snapshot and the
            // built delegate are locals of each call, so one thread's retry never sees another
            // thread's half-built work.
            remove {
                GetVersionFileCompletedEventHandler GetVersionFileCompletedEventHandler1 = this.getVersionFileCompleted;
                GetVersionFileCompletedEventHandler original;
                do {
                    original = GetVersionFileCompletedEventHandler1;
                    GetVersionFileCompletedEventHandler GetVersionFileCompletedEventHandler2 = ((GetVersionFileCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileCompleted, GetVersionFileCompletedEventHandler2, original);
                } while ((GetVersionFileCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// GetVersionFile1Completed follows the same lock-free pattern. Its subscribers are kept
        /// apart from GetVersionFileCompleted's, even though the two event names differ only by the
        /// trailing number.
        /// </summary>
        public event GetVersionFile1CompletedEventHandler GetVersionFile1Completed {
            add {
                GetVersionFile1CompletedEventHandler GetVersionFile1CompletedEventHandler1 = this.getVersionFile1Completed;
                GetVersionFile1CompletedEventHandler original;
                do {
                    original = GetVersionFile1CompletedEventHandler1;
                    GetVersionFile1CompletedEventHandler GetVersionFile1CompletedEventHandler2 = ((GetVersionFile1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFile1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFile1Completed, GetVersionFile1CompletedEventHandler2, original);
                } while ((GetVersionFile1CompletedEventHandler1 != original));
            }
            // With duplicates the last one goes first: removing h1 from [h1, h2, h1, h3] gives
            // [h1, h2, h3].
            remove {
                GetVersionFile1CompletedEventHandler GetVersionFile1CompletedEventHandler1 = this.getVersionFile1Completed;
                GetVersionFile1CompletedEventHandler original;
                do {
                    original = GetVersionFile1CompletedEventHandler1;
                    GetVersionFile1CompletedEventHandler GetVersionFile1CompletedEventHandler2 = ((GetVersionFile1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFile1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFile1Completed, GetVersionFile1CompletedEventHandler2, original);
                } while ((GetVersionFile1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// The accessors of GetVersionFileNULLCompleted treat null handlers and a null field
        /// exactly as the other events do. Null values pass through Combine and Remove unchanged.
        /// </summary>
        public event GetVersionFileNULLCompletedEventHandler GetVersionFileNULLCompleted {
            add {
                GetVersionFileNULLCompletedEventHandler GetVersionFileNULLCompletedEventHandler1 = this.getVersionFileNULLCompleted;
                GetVersionFileNULLCompletedEventHandler original;
                do {
                    original = GetVersionFileNULLCompletedEventHandler1;
                    GetVersionFileNULLCompletedEventHandler GetVersionFileNULLCompletedEventHandler2 = ((GetVersionFileNULLCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileNULLCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileNULLCompleted, GetVersionFileNULLCompletedEventHandler2, original);
                } while ((GetVersionFileNULLCompletedEventHandler1 != original));
            }
            // Once the exchange succeeds, the replaced delegate is no longer held by the field. It
            // stays alive only while some reader still holds a copy of it.
            remove {
                GetVersionFileNULLCompletedEventHandler GetVersionFileNULLCompletedEventHandler1 = this.getVersionFileNULLCompleted;
                GetVersionFileNULLCompletedEventHandler original;
                do {
                    original = GetVersionFileNULLCompletedEventHandler1;
                    GetVersionFileNULLCompletedEventHandler GetVersionFileNULLCompletedEventHandler2 = ((GetVersionFileNULLCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileNULLCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileNULLCompleted, GetVersionFileNULLCompletedEventHandler2, original);
                } while ((GetVersionFileNULLCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// GetVersionFileNULL1Completed has its own backing field. Subscriptions to it are
        /// independent of GetVersionFileNULLCompleted.
        /// </summary>
        public event GetVersionFileNULL1CompletedEventHandler GetVersionFileNULL1Completed {
            add {
                GetVersionFileNULL1CompletedEventHandler GetVersionFileNULL1CompletedEventHandler1 = this.getVersionFileNULL1Completed;
                GetVersionFileNULL1CompletedEventHandler original;
                do {
                    original = GetVersionFileNULL1CompletedEventHandler1;
                    GetVersionFileNULL1CompletedEventHandler GetVersionFileNULL1CompletedEventHandler2 = ((GetVersionFileNULL1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileNULL1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileNULL1Completed, GetVersionFileNULL1CompletedEventHandler2, original);
                } while ((GetVersionFileNULL1CompletedEventHandler1 != original));
            }
            remove {
                GetVersionFileNULL1CompletedEventHandler GetVersionFileNULL1CompletedEventHandler1 = this.getVersionFileNULL1Completed;
                GetVersionFileNULL1CompletedEventHandler original;
                do {
                    original = GetVersionFileNULL1CompletedEventHandler1;
                    GetVersionFileNULL1CompletedEventHandler GetVersionFileNULL1CompletedEventHandler2 = ((GetVersionFileNULL1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileNULL1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileNULL1Completed, GetVersionFileNULL1CompletedEventHandler2, original);
                } while ((GetVersionFileNULL1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// A handler that subscribes to GetVersionFileCompressedCompleted from inside another
        /// handler of the same event goes through this same loop. The new list applies to later
        /// raises, not to the list already being invoked.
        /// </summary>
        public event GetVersionFileCompressedCompletedEventHandler GetVersionFileCompressedCompleted {
            add {
                GetVersionFileCompressedCompletedEventHandler GetVersionFileCompressedCompletedEventHandler1 = this.getVersionFileCompressedCompleted;
                GetVersionFileCompressedCompletedEventHandler original;
                do {
                    original = GetVersionFileCompressedCompletedEventHandler1;
                    GetVersionFileCompressedCompletedEventHandler GetVersionFileCompressedCompletedEventHandler2 = ((GetVersionFileCompressedCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileCompressedCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileCompressedCompleted, GetVersionFileCompressedCompletedEventHandler2, original);
                } while ((GetVersionFileCompressedCompletedEventHandler1 != original));
            }
            // A handler can remove itself through this accessor while the event is being raised.
            // The raise in progress keeps the list it copied, so the remaining handlers in that
            // raise still run.
            remove {
                GetVersionFileCompressedCompletedEventHandler GetVersionFileCompressedCompletedEventHandler1 = this.getVersionFileCompressedCompleted;
                GetVersionFileCompressedCompletedEventHandler original;
                do {
                    original = GetVersionFileCompressedCompletedEventHandler1;
                    GetVersionFileCompressedCompletedEventHandler GetVersionFileCompressedCompletedEventHandler2 = ((GetVersionFileCompressedCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileCompressedCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileCompressedCompleted, GetVersionFileCompressedCompletedEventHandler2, original);
                } while ((GetVersionFileCompressedCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Subscribing to GetVersionFileCompressed1Completed does not affect
        /// GetVersionFileCompressedCompleted. The two events keep separate lists, and each list is
        /// changed only by its own accessors.
        /// </summary>
        public event GetVersionFileCompressed1CompletedEventHandler GetVersionFileCompressed1Completed {
            add {
                GetVersionFileCompressed1CompletedEventHandler GetVersionFileCompressed1CompletedEventHandler1 = this.getVersionFileCompressed1Completed;
                GetVersionFileCompressed1CompletedEventHandler original;
                do {
                    original = GetVersionFileCompressed1CompletedEventHandler1;
                    GetVersionFileCompressed1CompletedEventHandler GetVersionFileCompressed1CompletedEventHandler2 = ((GetVersionFileCompressed1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileCompressed1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileCompressed1Completed, GetVersionFileCompressed1CompletedEventHandler2, original);
                } while ((GetVersionFileCompressed1CompletedEventHandler1 != original));
            }
            remove {
                GetVersionFileCompressed1CompletedEventHandler GetVersionFileCompressed1CompletedEventHandler1 = this.getVersionFileCompressed1Completed;
                GetVersionFileCompressed1CompletedEventHandler original;
                do {
                    original = GetVersionFileCompressed1CompletedEventHandler1;
                    GetVersionFileCompressed1CompletedEventHandler GetVersionFileCompressed1CompletedEventHandler2 = ((GetVersionFileCompressed1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileCompressed1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileCompressed1Completed, GetVersionFileCompressed1CompletedEventHandler2, original);
                } while ((GetVersionFileCompressed1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Handlers made from static methods have no target object, so unsubscribing them from
        /// GetVersionFileByRefCompleted matches on the method alone.
        /// </summary>
        public event GetVersionFileByRefCompletedEventHandler GetVersionFileByRefCompleted {
            add {
                GetVersionFileByRefCompletedEventHandler GetVersionFileByRefCompletedEventHandler1 = this.getVersionFileByRefCompleted;
                GetVersionFileByRefCompletedEventHandler original;
                do {
                    original = GetVersionFileByRefCompletedEventHandler1;
                    GetVersionFileByRefCompletedEventHandler GetVersionFileByRefCompletedEventHandler2 = ((GetVersionFileByRefCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileByRefCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileByRefCompleted, GetVersionFileByRefCompletedEventHandler2, original);
                } while ((GetVersionFileByRefCompletedEventHandler1 != original));
            }
            // The same loop shape as add, with Remove in place of Combine. The snapshot, exchange
            // and retry steps are identical, so both accessors give the same guarantees.
            remove {
                GetVersionFileByRefCompletedEventHandler GetVersionFileByRefCompletedEventHandler1 = this.getVersionFileByRefCompleted;
                GetVersionFileByRefCompletedEventHandler original;
                do {
                    original = GetVersionFileByRefCompletedEventHandler1;
                    GetVersionFileByRefCompletedEventHandler GetVersionFileByRefCompletedEventHandler2 = ((GetVersionFileByRefCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileByRefCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileByRefCompleted, GetVersionFileByRefCompletedEventHandler2, original);
                } while ((GetVersionFileByRefCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// Each subscription to GetVersionFileByRef1Completed is a separate entry in its list. The
        /// same handler subscribed three times needs three removals before it stops running.
        /// </summary>
        public event GetVersionFileByRef1CompletedEventHandler GetVersionFileByRef1Completed {
            add {
                GetVersionFileByRef1CompletedEventHandler GetVersionFileByRef1CompletedEventHandler1 = this.getVersionFileByRef1Completed;
                GetVersionFileByRef1CompletedEventHandler original;
                do {
                    original = GetVersionFileByRef1CompletedEventHandler1;
                    GetVersionFileByRef1CompletedEventHandler GetVersionFileByRef1CompletedEventHandler2 = ((GetVersionFileByRef1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileByRef1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileByRef1Completed, GetVersionFileByRef1CompletedEventHandler2, original);
                } while ((GetVersionFileByRef1CompletedEventHandler1 != original));
            }
            // If the field is null when this runs, Remove returns null, and the exchange stores
            // null over null, so the loop still ends after one pass.
            remove {
                GetVersionFileByRef1CompletedEventHandler GetVersionFileByRef1CompletedEventHandler1 = this.getVersionFileByRef1Completed;
                GetVersionFileByRef1CompletedEventHandler original;
                do {
                    original = GetVersionFileByRef1CompletedEventHandler1;
                    GetVersionFileByRef1CompletedEventHandler GetVersionFileByRef1CompletedEventHandler2 = ((GetVersionFileByRef1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileByRef1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileByRef1Completed, GetVersionFileByRef1CompletedEventHandler2, original);
                } while ((GetVersionFileByRef1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// The order of handlers in GetVersionFileAsHtmlCompleted follows the order in which add
        /// exchanges succeed. When threads race, a retrying thread's handler comes after the
        /// handler of the thread that won.
        /// </summary>
        public event GetVersionFileAsHtmlCompletedEventHandler GetVersionFileAsHtmlCompleted {
            add {
                GetVersionFileAsHtmlCompletedEventHandler GetVersionFileAsHtmlCompletedEventHandler1 = this.getVersionFileAsHtmlCompleted;
                GetVersionFileAsHtmlCompletedEventHandler original;
                do {
                    original = GetVersionFileAsHtmlCompletedEventHandler1;
                    GetVersionFileAsHtmlCompletedEventHandler GetVersionFileAsHtmlCompletedEventHandler2 = ((GetVersionFileAsHtmlCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileAsHtmlCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileAsHtmlCompleted, GetVersionFileAsHtmlCompletedEventHandler2, original);
                } while ((GetVersionFileAsHtmlCompletedEventHandler1 != original));
            }
            // A remove that races with an add of the same handler ends with the handler present or
            // absent, depending on which exchange succeeds first. Both outcomes are whole lists;
            // the field is never left between them.
            remove {
                GetVersionFileAsHtmlCompletedEventHandler GetVersionFileAsHtmlCompletedEventHandler1 = this.getVersionFileAsHtmlCompleted;
                GetVersionFileAsHtmlCompletedEventHandler original;
                do {
                    original = GetVersionFileAsHtmlCompletedEventHandler1;
                    GetVersionFileAsHtmlCompletedEventHandler GetVersionFileAsHtmlCompletedEventHandler2 = ((GetVersionFileAsHtmlCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileAsHtmlCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileAsHtmlCompleted, GetVersionFileAsHtmlCompletedEventHandler2, original);
                } while ((GetVersionFileAsHtmlCompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// GetVersionFileAsHtml1Completed keeps the same contract: adds append, removes take out
        /// the last matching run, and each change is published by one successful exchange.
        /// </summary>
        public event GetVersionFileAsHtml1CompletedEventHandler GetVersionFileAsHtml1Completed {
            add {
                GetVersionFileAsHtml1CompletedEventHandler GetVersionFileAsHtml1CompletedEventHandler1 = this.getVersionFileAsHtml1Completed;
                GetVersionFileAsHtml1CompletedEventHandler original;
                do {
                    original = GetVersionFileAsHtml1CompletedEventHandler1;
                    GetVersionFileAsHtml1CompletedEventHandler GetVersionFileAsHtml1CompletedEventHandler2 = ((GetVersionFileAsHtml1CompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetVersionFileAsHtml1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileAsHtml1Completed, GetVersionFileAsHtml1CompletedEventHandler2, original);
                } while ((GetVersionFileAsHtml1CompletedEventHandler1 != original));
            }
            // Removing a handler never added to GetVersionFileAsHtml1Completed builds no new list;
            // Remove returns original, and the exchange just confirms the field is unchanged.
            remove {
                GetVersionFileAsHtml1CompletedEventHandler GetVersionFileAsHtml1CompletedEventHandler1 = this.getVersionFileAsHtml1Completed;
                GetVersionFileAsHtml1CompletedEventHandler original;
                do {
                    original = GetVersionFileAsHtml1CompletedEventHandler1;
                    GetVersionFileAsHtml1CompletedEventHandler GetVersionFileAsHtml1CompletedEventHandler2 = ((GetVersionFileAsHtml1CompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetVersionFileAsHtml1CompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getVersionFileAsHtml1Completed, GetVersionFileAsHtml1CompletedEventHandler2, original);
                } while ((GetVersionFileAsHtml1CompletedEventHandler1 != original));
            }
        }
        
        /// <summary>
        /// GetRenditionFileCompleted uses the same backing-field pattern. Subscribers run in
        /// subscription order and are removed by delegate equality, and the field holds null
        /// whenever no handler remains.
        /// </summary>
        public event GetRenditionFileCompletedEventHandler GetRenditionFileCompleted {
            add {
                GetRenditionFileCompletedEventHandler GetRenditionFileCompletedEventHandler1 = this.getRenditionFileCompleted;
                GetRenditionFileCompletedEventHandler original;
                do {
                    original = GetRenditionFileCompletedEventHandler1;
                    GetRenditionFileCompletedEventHandler GetRenditionFileCompletedEventHandler2 = ((GetRenditionFileCompletedEventHandler)(global::System.Delegate.Combine(original, value)));
                    GetRenditionFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRenditionFileCompleted, GetRenditionFileCompletedEventHandler2, original);
                } while ((GetRenditionFileCompletedEventHandler1 != original));
            }
            // The remove accessor here mirrors add step for step, so subscribing and then
            // unsubscribing the same handler with no other activity returns the field to the exact
            // list it held before.
            remove {
                GetRenditionFileCompletedEventHandler GetRenditionFileCompletedEventHandler1 = this.getRenditionFileCompleted;
                GetRenditionFileCompletedEventHandler original;
                do {
                    original = GetRenditionFileCompletedEventHandler1;
                    GetRenditionFileCompletedEventHandler GetRenditionFileCompletedEventHandler2 = ((GetRenditionFileCompletedEventHandler)(global::System.Delegate.Remove(original, value)));
                    GetRenditionFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.getRenditionFileCompleted, GetRenditionFileCompletedEventHandler2, original);
                } while ((GetRenditionFileCompletedEventHandler1 != original));
            }
        }
    }
}
