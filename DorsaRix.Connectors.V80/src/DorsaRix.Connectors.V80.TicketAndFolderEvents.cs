/*
 * Adds 28 public completion events to the srv SOAP client, a SoapHttpClientProtocol subclass, one
 * for each named operation: tickets, authentication, user and folder checks, folder and document
 * changes, versions and subscriber lists. Every event has explicit add and remove accessors over
 * its own private delegate field instead of the default field-like event. Each accessor reads its
 * field, builds a new delegate list with Delegate.Combine or Delegate.Remove, and stores it with
 * Interlocked.CompareExchange, repeating until no other thread changed the field in between. The
 * events share no state. In this code each field is read and written only by its own pair of
 * accessors.
 */
namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Raised when an asynchronous CreateTicketforUser call finishes. The add and remove
        /// accessors below keep the handler list in CreateTicketforUserCompletedHandlers consistent when several threads subscribe at
        /// once.
        /// </summary>
        public event CreateTicketforUserCompletedEventHandler CreateTicketforUserCompleted {
            // Runs once for each += on the event. A null value is accepted: Combine returns the
            // snapshot itself, the exchange writes back the identical reference, and the loop ends
            // after one pass without changing anything.
            add {
                // The event is backed by CreateTicketforUserCompletedHandlers, and all reads and writes of the handler list go
                // through this lock-free loop rather than a lock. Subscribers may therefore attach
                // or detach from any thread, including while a call is completing, without
                // blocking each other.
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandler = this.CreateTicketforUserCompletedHandlers;
                // Holds the list this attempt started from. CompareExchange tests the field
                // against this exact reference, so it must stay fixed between Combine and the
                // exchange of the same pass.
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandlerBeforeSet;
                // Two-thread trace: both threads read null. Thread one stores A, gets null back
                // and stops. Thread two's exchange finds A where it expected null, so it writes
                // nothing and returns A. Its next pass combines A with B, and that two-entry list
                // is stored.
                do {
                    // Each pass after the first starts from the value the last exchange returned,
                    // not from a new read of the field, because CompareExchange has already
                    // reported the field's current contents.
                    CreateTicketforUserCompletedHandlerBeforeSet = CreateTicketforUserCompletedHandler;
                    // Delegates are immutable, so Combine never changes the snapshot. It builds a
                    // new list with value's entries appended after the existing ones, so value
                    // runs last. If the snapshot is null, the result is value itself.
                    CreateTicketforUserCompletedEventHandler combined = (CreateTicketforUserCompletedEventHandler)System.Delegate.Combine(CreateTicketforUserCompletedHandlerBeforeSet, value);
                    // CompareExchange writes the combined list into CreateTicketforUserCompletedHandlers only if CreateTicketforUserCompletedHandlers still holds the
                    // snapshot taken before Combine, and it returns whatever CreateTicketforUserCompletedHandlers held at that
                    // moment. If another thread added or removed a handler in between, the
                    // returned value differs from the snapshot, nothing is written, and the loop
                    // retries with that newer value. Without this check, one of two racing
                    // subscriptions could silently overwrite the other.
                    CreateTicketforUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.CreateTicketforUserCompletedHandlers, combined, CreateTicketforUserCompletedHandlerBeforeSet);
                } while ((object)CreateTicketforUserCompletedHandler != (object)CreateTicketforUserCompletedHandlerBeforeSet);
            }
            // Runs once for each -= on the event. It matches the add accessor step for step and
            // differs only in building the new list with Delegate.Remove.
            remove {
                // Removal starts from a fresh read of CreateTicketforUserCompletedHandlers. The loop below never updates CreateTicketforUserCompletedHandlers from a
                // stale snapshot.
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandler = this.CreateTicketforUserCompletedHandlers;
                // Declared outside the loop because the while test runs after the body and needs
                // the snapshot of the final pass.
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandlerBeforeSet;
                // Example: with the list A+B+A, removing A gives A+B, because the match is taken
                // from the end. A second removal gives B, and a third leaves B as it is.
                do {
                    CreateTicketforUserCompletedHandlerBeforeSet = CreateTicketforUserCompletedHandler;
                    // Remove takes out the last occurrence of value's invocation list. If value
                    // was added twice, one removal leaves one copy. If value is not in the list,
                    // or is null, the snapshot comes back unchanged and the exchange simply
                    // rewrites the same reference. Removing the only handler yields null, and CreateTicketforUserCompletedHandlers
                    // returns to its unsubscribed state.
                    CreateTicketforUserCompletedEventHandler combined = (CreateTicketforUserCompletedEventHandler)(System.Delegate.Remove(CreateTicketforUserCompletedHandlerBeforeSet, value));
                    // If another thread subscribed after the snapshot, this exchange fails, and
                    // the removal is worked out again on the list that includes the newcomer, so
                    // that subscriber is kept.
                    CreateTicketforUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.CreateTicketforUserCompletedHandlers, combined, CreateTicketforUserCompletedHandlerBeforeSet);
                } while ((object)CreateTicketforUserCompletedHandler != (object)CreateTicketforUserCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AuthenticateUser call finishes. Handlers are kept in AuthenticateUserCompletedHandlers,
        /// updated with the same compare-and-retry scheme as CreateTicketforUserCompleted.
        /// </summary>
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted {
            // Same sequence as the CreateTicketforUserCompleted add: snapshot, Combine, exchange,
            // compare. Adding one delegate twice stores it twice, and invoking the multicast list
            // then calls it twice.
            add {
                // This first read may already be out of date when the exchange runs. That costs
                // one extra pass rather than a lost update, because the exchange checks the field
                // again.
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandler = this.AuthenticateUserCompletedHandlers;
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandlerBeforeSet;
                // The loop has no retry limit. It ends as soon as one exchange finds the field
                // equal to the snapshot, which under steady contention can take several passes.
                do {
                    AuthenticateUserCompletedHandlerBeforeSet = AuthenticateUserCompletedHandler;
                    // The cast back from Delegate cannot fail. Both operands have this event's
                    // delegate type, so Combine returns that type, or null when both are null, and
                    // casting null succeeds.
                    AuthenticateUserCompletedEventHandler combined = (AuthenticateUserCompletedEventHandler)System.Delegate.Combine(AuthenticateUserCompletedHandlerBeforeSet, value);
                    // Retries until AuthenticateUserCompletedHandlers still matched the snapshot at the moment of the swap. The
                    // comparison below uses object casts, so it tests reference identity rather
                    // than delegate equality, and that identity is exactly what CompareExchange
                    // decides on.
                    AuthenticateUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AuthenticateUserCompletedHandlers, combined, AuthenticateUserCompletedHandlerBeforeSet);
                } while ((object)AuthenticateUserCompletedHandler != (object)AuthenticateUserCompletedHandlerBeforeSet);
            }
            // Detach path for AuthenticateUserCompleted, the same shape as its add accessor but
            // built on Delegate.Remove.
            remove {
                // Starting value for the removal. If nothing is subscribed it is null, and Remove
                // on null returns null, so the first exchange succeeds at once.
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandler = this.AuthenticateUserCompletedHandlers;
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandlerBeforeSet;
                do {
                    AuthenticateUserCompletedHandlerBeforeSet = AuthenticateUserCompletedHandler;
                    // Removing a handler that was never added leaves AuthenticateUserCompletedHandlers unchanged. Removing the
                    // last one sets AuthenticateUserCompletedHandlers to null.
                    AuthenticateUserCompletedEventHandler combined = (AuthenticateUserCompletedEventHandler)(System.Delegate.Remove(AuthenticateUserCompletedHandlerBeforeSet, value));
                    // Example: the list is A+B, and another thread adds C after the snapshot.
                    // Removing B yields A, but the exchange finds A+B+C, stores nothing, and the
                    // retry removes B from A+B+C, giving A+C.
                    AuthenticateUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AuthenticateUserCompletedHandlers, combined, AuthenticateUserCompletedHandlerBeforeSet);
                } while ((object)AuthenticateUserCompletedHandler != (object)AuthenticateUserCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AuthenticateUser1 call finishes. Its handlers are kept in
        /// AuthenticateUser1CompletedHandlers, separate from AuthenticateUserCompleted, so subscribing to one never fires the
        /// other.
        /// </summary>
        public event AuthenticateUser1CompletedEventHandler AuthenticateUser1Completed {
            // Adding to AuthenticateUser1Completed never touches
            // AuthenticateUserCompletedHandlers. The two events share only the pattern, not any
            // data.
            add {
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandler = this.AuthenticateUser1CompletedHandlers;
                // Kept outside the do block so the condition after the body can compare it with
                // the value the exchange returned.
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandlerBeforeSet;
                do {
                    AuthenticateUser1CompletedHandlerBeforeSet = AuthenticateUser1CompletedHandler;
                    // When the field is null, before any subscription, Combine returns value
                    // itself rather than a wrapping list, so a lone subscriber is stored as a
                    // plain delegate.
                    AuthenticateUser1CompletedEventHandler combined = (AuthenticateUser1CompletedEventHandler)System.Delegate.Combine(AuthenticateUser1CompletedHandlerBeforeSet, value);
                    // The swap only succeeds if AuthenticateUser1CompletedHandlers was not changed by another thread since the
                    // snapshot. Otherwise the loop combines again with the newer list.
                    AuthenticateUser1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AuthenticateUser1CompletedHandlers, combined, AuthenticateUser1CompletedHandlerBeforeSet);
                } while ((object)AuthenticateUser1CompletedHandler != (object)AuthenticateUser1CompletedHandlerBeforeSet);
            }
            // Detach for AuthenticateUser1Completed, applied only to
            // AuthenticateUser1CompletedHandlers.
            remove {
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandler = this.AuthenticateUser1CompletedHandlers;
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandlerBeforeSet;
                do {
                    AuthenticateUser1CompletedHandlerBeforeSet = AuthenticateUser1CompletedHandler;
                    // Remove matches by delegate equality, meaning the same method on the same
                    // target. A delegate made again from the same instance method still matches
                    // the one added earlier, but a separately written lambda does not.
                    AuthenticateUser1CompletedEventHandler combined = (AuthenticateUser1CompletedEventHandler)(System.Delegate.Remove(AuthenticateUser1CompletedHandlerBeforeSet, value));
                    // A failed exchange means another thread changed the list. The returned list
                    // becomes the next snapshot, and Remove is applied to it again.
                    AuthenticateUser1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AuthenticateUser1CompletedHandlers, combined, AuthenticateUser1CompletedHandlerBeforeSet);
                } while ((object)AuthenticateUser1CompletedHandler != (object)AuthenticateUser1CompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous RenewTicket call finishes. Handlers are kept in RenewTicketCompletedHandlers.
        /// </summary>
        public event RenewTicketCompletedEventHandler RenewTicketCompleted {
            // Subscription to RenewTicketCompleted, with the same four-step loop working on
            // RenewTicketCompletedHandlers.
            add {
                RenewTicketCompletedEventHandler RenewTicketCompletedHandler = this.RenewTicketCompletedHandlers;
                RenewTicketCompletedEventHandler RenewTicketCompletedHandlerBeforeSet;
                // A single uncontended subscription takes exactly one pass: the exchange returns
                // the snapshot, the two references match, and the loop exits.
                do {
                    RenewTicketCompletedHandlerBeforeSet = RenewTicketCompletedHandler;
                    // Example: a list A with value B gives A+B. The list A+B with value A again
                    // gives A+B+A, since Combine does not skip duplicates.
                    RenewTicketCompletedEventHandler combined = (RenewTicketCompletedEventHandler)System.Delegate.Combine(RenewTicketCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on RenewTicketCompletedHandlers keeps concurrent subscriptions from overwriting each
                    // other.
                    RenewTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.RenewTicketCompletedHandlers, combined, RenewTicketCompletedHandlerBeforeSet);
                } while ((object)RenewTicketCompletedHandler != (object)RenewTicketCompletedHandlerBeforeSet);
            }
            // Unsubscription from RenewTicketCompleted.
            remove {
                RenewTicketCompletedEventHandler RenewTicketCompletedHandler = this.RenewTicketCompletedHandlers;
                RenewTicketCompletedEventHandler RenewTicketCompletedHandlerBeforeSet;
                do {
                    RenewTicketCompletedHandlerBeforeSet = RenewTicketCompletedHandler;
                    // Removing null or an unrelated delegate returns the snapshot itself. The
                    // exchange then succeeds by writing the identical reference, and nothing
                    // visible changes.
                    RenewTicketCompletedEventHandler combined = (RenewTicketCompletedEventHandler)(System.Delegate.Remove(RenewTicketCompletedHandlerBeforeSet, value));
                    // The reference returned here is what the while test compares. A match means
                    // the removal result is now stored in RenewTicketCompletedHandlers.
                    RenewTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.RenewTicketCompletedHandlers, combined, RenewTicketCompletedHandlerBeforeSet);
                } while ((object)RenewTicketCompletedHandler != (object)RenewTicketCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous isValidTicket call finishes. Handlers are kept in isValidTicketCompletedHandlers.
        /// </summary>
        public event isValidTicketCompletedEventHandler isValidTicketCompleted {
            // Attach for isValidTicketCompleted. No lock object is taken, so a handler that
            // subscribes from inside another callback cannot block on this accessor.
            add {
                // Initial snapshot of isValidTicketCompletedHandlers. It is null while nobody has
                // subscribed.
                isValidTicketCompletedEventHandler isValidTicketCompletedHandler = this.isValidTicketCompletedHandlers;
                isValidTicketCompletedEventHandler isValidTicketCompletedHandlerBeforeSet;
                do {
                    isValidTicketCompletedHandlerBeforeSet = isValidTicketCompletedHandler;
                    // Combining into null is the first-subscriber case, and the result is value
                    // alone. Later subscribers extend that list in arrival order.
                    isValidTicketCompletedEventHandler combined = (isValidTicketCompletedEventHandler)System.Delegate.Combine(isValidTicketCompletedHandlerBeforeSet, value);
                    // Succeeds only when isValidTicketCompletedHandlers still equals the snapshot. Otherwise it retries with
                    // the value CompareExchange returned.
                    isValidTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.isValidTicketCompletedHandlers, combined, isValidTicketCompletedHandlerBeforeSet);
                } while ((object)isValidTicketCompletedHandler != (object)isValidTicketCompletedHandlerBeforeSet);
            }
            // Detach for isValidTicketCompleted.
            remove {
                // Fresh read for the removal. An out-of-date value here only leads to another
                // pass.
                isValidTicketCompletedEventHandler isValidTicketCompletedHandler = this.isValidTicketCompletedHandlers;
                isValidTicketCompletedEventHandler isValidTicketCompletedHandlerBeforeSet;
                do {
                    isValidTicketCompletedHandlerBeforeSet = isValidTicketCompletedHandler;
                    // An empty result leaves isValidTicketCompletedHandlers null, which is the same state as an event with no
                    // subscribers.
                    isValidTicketCompletedEventHandler combined = (isValidTicketCompletedEventHandler)(System.Delegate.Remove(isValidTicketCompletedHandlerBeforeSet, value));
                    // Like the add accessor, removal finishes only when the field still held the
                    // snapshot at the instant of writing, so an add that lands in between is never
                    // dropped.
                    isValidTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.isValidTicketCompletedHandlers, combined, isValidTicketCompletedHandlerBeforeSet);
                } while ((object)isValidTicketCompletedHandler != (object)isValidTicketCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous UserExists call finishes. Handlers are kept in UserExistsCompletedHandlers.
        /// </summary>
        public event UserExistsCompletedEventHandler UserExistsCompleted {
            // Attach for UserExistsCompleted, using the same compare-and-retry scheme on
            // UserExistsCompletedHandlers as the events above.
            add {
                UserExistsCompletedEventHandler UserExistsCompletedHandler = this.UserExistsCompletedHandlers;
                UserExistsCompletedEventHandler UserExistsCompletedHandlerBeforeSet;
                do {
                    UserExistsCompletedHandlerBeforeSet = UserExistsCompletedHandler;
                    // Builds the proposed new list. Other threads cannot see it until the exchange
                    // below succeeds, and a failed pass simply discards it.
                    UserExistsCompletedEventHandler combined = (UserExistsCompletedEventHandler)System.Delegate.Combine(UserExistsCompletedHandlerBeforeSet, value);
                    // Stores the proposed list only if UserExistsCompletedHandlers is still the
                    // snapshot. It returns the field's contents from before the call, which the
                    // loop test uses.
                    UserExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.UserExistsCompletedHandlers, combined, UserExistsCompletedHandlerBeforeSet);
                } while ((object)UserExistsCompletedHandler != (object)UserExistsCompletedHandlerBeforeSet);
            }
            // Detach for UserExistsCompleted.
            remove {
                UserExistsCompletedEventHandler UserExistsCompletedHandler = this.UserExistsCompletedHandlers;
                UserExistsCompletedEventHandler UserExistsCompletedHandlerBeforeSet;
                do {
                    UserExistsCompletedHandlerBeforeSet = UserExistsCompletedHandler;
                    // A handler not present in UserExistsCompletedHandlers is ignored rather than reported.
                    UserExistsCompletedEventHandler combined = (UserExistsCompletedEventHandler)(System.Delegate.Remove(UserExistsCompletedHandlerBeforeSet, value));
                    // When this exchange fails, the combined value built in this pass is dropped,
                    // and the next pass removes value from the newer list.
                    UserExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.UserExistsCompletedHandlers, combined, UserExistsCompletedHandlerBeforeSet);
                } while ((object)UserExistsCompletedHandler != (object)UserExistsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DocumentAccessAllowed call finishes. Its handlers live in
        /// DocumentAccessAllowedCompletedHandlers, and each event owns its own field, so lists never mix.
        /// </summary>
        public event DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompleted {
            // Attach for DocumentAccessAllowedCompleted. Nothing here touches the
            // FolderAccessAllowedCompleted field.
            add {
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandler = this.DocumentAccessAllowedCompletedHandlers;
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandlerBeforeSet;
                do {
                    DocumentAccessAllowedCompletedHandlerBeforeSet = DocumentAccessAllowedCompletedHandler;
                    // Example: if DocumentAccessAllowedCompletedHandlers is null and value is H,
                    // combined is H. If it already holds H, combined is H+H.
                    DocumentAccessAllowedCompletedEventHandler combined = (DocumentAccessAllowedCompletedEventHandler)System.Delegate.Combine(DocumentAccessAllowedCompletedHandlerBeforeSet, value);
                    // Retries until DocumentAccessAllowedCompletedHandlers was unchanged between the read and the swap.
                    DocumentAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DocumentAccessAllowedCompletedHandlers, combined, DocumentAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)DocumentAccessAllowedCompletedHandler != (object)DocumentAccessAllowedCompletedHandlerBeforeSet);
            }
            // Detach for DocumentAccessAllowedCompleted.
            remove {
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandler = this.DocumentAccessAllowedCompletedHandlers;
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandlerBeforeSet;
                do {
                    DocumentAccessAllowedCompletedHandlerBeforeSet = DocumentAccessAllowedCompletedHandler;
                    // Removing the only handler leaves DocumentAccessAllowedCompletedHandlers null.
                    DocumentAccessAllowedCompletedEventHandler combined = (DocumentAccessAllowedCompletedEventHandler)(System.Delegate.Remove(DocumentAccessAllowedCompletedHandlerBeforeSet, value));
                    // Once stored, the new list is what later reads of the field return. A list
                    // that another thread has already read stays unchanged, because delegate lists
                    // are immutable.
                    DocumentAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DocumentAccessAllowedCompletedHandlers, combined, DocumentAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)DocumentAccessAllowedCompletedHandler != (object)DocumentAccessAllowedCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous FolderAccessAllowed call finishes. Handlers are kept in FolderAccessAllowedCompletedHandlers,
        /// apart from the document access event.
        /// </summary>
        public event FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompleted {
            // Attach for FolderAccessAllowedCompleted, with its own compare-and-retry loop on
            // FolderAccessAllowedCompletedHandlers.
            add {
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandler = this.FolderAccessAllowedCompletedHandlers;
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandlerBeforeSet;
                do {
                    FolderAccessAllowedCompletedHandlerBeforeSet = FolderAccessAllowedCompletedHandler;
                    // A multicast value is appended as a whole. Adding X+Y to A gives A+X+Y, and
                    // its entries keep their order.
                    FolderAccessAllowedCompletedEventHandler combined = (FolderAccessAllowedCompletedEventHandler)System.Delegate.Combine(FolderAccessAllowedCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on FolderAccessAllowedCompletedHandlers. The loop ends once the returned value is the same
                    // reference as the snapshot.
                    FolderAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.FolderAccessAllowedCompletedHandlers, combined, FolderAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)FolderAccessAllowedCompletedHandler != (object)FolderAccessAllowedCompletedHandlerBeforeSet);
            }
            // Detach for FolderAccessAllowedCompleted.
            remove {
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandler = this.FolderAccessAllowedCompletedHandlers;
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandlerBeforeSet;
                do {
                    FolderAccessAllowedCompletedHandlerBeforeSet = FolderAccessAllowedCompletedHandler;
                    // Only the last occurrence of the given handler is removed from FolderAccessAllowedCompletedHandlers.
                    FolderAccessAllowedCompletedEventHandler combined = (FolderAccessAllowedCompletedEventHandler)(System.Delegate.Remove(FolderAccessAllowedCompletedHandlerBeforeSet, value));
                    // A mismatch between the returned reference and the snapshot triggers another
                    // pass, with the returned list as the new starting point.
                    FolderAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.FolderAccessAllowedCompletedHandlers, combined, FolderAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)FolderAccessAllowedCompletedHandler != (object)FolderAccessAllowedCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous CreateFolder call finishes. Handlers are kept in CreateFolderCompletedHandlers.
        /// </summary>
        public event CreateFolderCompletedEventHandler CreateFolderCompleted {
            // Attach for CreateFolderCompleted. Its handlers stay separate from those of
            // CreateFolder1Completed.
            add {
                CreateFolderCompletedEventHandler CreateFolderCompletedHandler = this.CreateFolderCompletedHandlers;
                CreateFolderCompletedEventHandler CreateFolderCompletedHandlerBeforeSet;
                do {
                    CreateFolderCompletedHandlerBeforeSet = CreateFolderCompletedHandler;
                    // Combine allocates a new list on each pass, so heavy contention costs extra
                    // allocations but never corrupts the stored list.
                    CreateFolderCompletedEventHandler combined = (CreateFolderCompletedEventHandler)System.Delegate.Combine(CreateFolderCompletedHandlerBeforeSet, value);
                    // A concurrent change to CreateFolderCompletedHandlers makes this attempt fail, and it is redone against
                    // the newer list.
                    CreateFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.CreateFolderCompletedHandlers, combined, CreateFolderCompletedHandlerBeforeSet);
                } while ((object)CreateFolderCompletedHandler != (object)CreateFolderCompletedHandlerBeforeSet);
            }
            // Detach for CreateFolderCompleted.
            remove {
                CreateFolderCompletedEventHandler CreateFolderCompletedHandler = this.CreateFolderCompletedHandlers;
                CreateFolderCompletedEventHandler CreateFolderCompletedHandlerBeforeSet;
                do {
                    CreateFolderCompletedHandlerBeforeSet = CreateFolderCompletedHandler;
                    // Detaching an unknown handler leaves CreateFolderCompletedHandlers as it was.
                    CreateFolderCompletedEventHandler combined = (CreateFolderCompletedEventHandler)(System.Delegate.Remove(CreateFolderCompletedHandlerBeforeSet, value));
                    // Returns what CreateFolderCompletedHandlers held just before the attempt.
                    // Only an exact reference match ends the loop.
                    CreateFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.CreateFolderCompletedHandlers, combined, CreateFolderCompletedHandlerBeforeSet);
                } while ((object)CreateFolderCompletedHandler != (object)CreateFolderCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous CreateFolder1 call finishes. It is kept separately in CreateFolder1CompletedHandlers, so
        /// CreateFolderCompleted handlers do not receive it.
        /// </summary>
        public event CreateFolder1CompletedEventHandler CreateFolder1Completed {
            // Attach for CreateFolder1Completed, kept in CreateFolder1CompletedHandlers.
            add {
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandler = this.CreateFolder1CompletedHandlers;
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandlerBeforeSet;
                do {
                    CreateFolder1CompletedHandlerBeforeSet = CreateFolder1CompletedHandler;
                    // The cast back to CreateFolder1CompletedEventHandler holds because both
                    // inputs share that type. A null result passes the cast unchanged.
                    CreateFolder1CompletedEventHandler combined = (CreateFolder1CompletedEventHandler)System.Delegate.Combine(CreateFolder1CompletedHandlerBeforeSet, value);
                    // Retries until CreateFolder1CompletedHandlers matched the snapshot at the moment of the swap.
                    CreateFolder1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.CreateFolder1CompletedHandlers, combined, CreateFolder1CompletedHandlerBeforeSet);
                } while ((object)CreateFolder1CompletedHandler != (object)CreateFolder1CompletedHandlerBeforeSet);
            }
            // Detach for CreateFolder1Completed.
            remove {
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandler = this.CreateFolder1CompletedHandlers;
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandlerBeforeSet;
                do {
                    CreateFolder1CompletedHandlerBeforeSet = CreateFolder1CompletedHandler;
                    // Removing the last handler sets CreateFolder1CompletedHandlers to null.
                    CreateFolder1CompletedEventHandler combined = (CreateFolder1CompletedEventHandler)(System.Delegate.Remove(CreateFolder1CompletedHandlerBeforeSet, value));
                    // A match with the snapshot means the removal took effect. Any other value
                    // restarts the pass from what was returned.
                    CreateFolder1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.CreateFolder1CompletedHandlers, combined, CreateFolder1CompletedHandlerBeforeSet);
                } while ((object)CreateFolder1CompletedHandler != (object)CreateFolder1CompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DeleteFolder call finishes. Handlers are kept in DeleteFolderCompletedHandlers.
        /// </summary>
        public event DeleteFolderCompletedEventHandler DeleteFolderCompleted {
            // Attach for DeleteFolderCompleted, using DeleteFolderCompletedHandlers.
            add {
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandler = this.DeleteFolderCompletedHandlers;
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandlerBeforeSet;
                do {
                    DeleteFolderCompletedHandlerBeforeSet = DeleteFolderCompletedHandler;
                    // Example: with the list A and value B, the first pass proposes A+B. If
                    // another thread has meanwhile stored A+C, the second pass proposes A+C+B.
                    DeleteFolderCompletedEventHandler combined = (DeleteFolderCompletedEventHandler)System.Delegate.Combine(DeleteFolderCompletedHandlerBeforeSet, value);
                    // Same compare-and-retry rule, applied to DeleteFolderCompletedHandlers.
                    DeleteFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DeleteFolderCompletedHandlers, combined, DeleteFolderCompletedHandlerBeforeSet);
                } while ((object)DeleteFolderCompletedHandler != (object)DeleteFolderCompletedHandlerBeforeSet);
            }
            // Detach for DeleteFolderCompleted, following the same read, Remove, exchange and
            // compare steps as the other events.
            remove {
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandler = this.DeleteFolderCompletedHandlers;
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandlerBeforeSet;
                do {
                    // The snapshot for this pass, either the first read or the value a failed
                    // exchange returned.
                    DeleteFolderCompletedHandlerBeforeSet = DeleteFolderCompletedHandler;
                    // Remove looks for value's invocation list as one contiguous run from the end.
                    // Removing A+B from A+B+C gives C, while removing A+C from A+B+C leaves the
                    // list as it is.
                    DeleteFolderCompletedEventHandler combined = (DeleteFolderCompletedEventHandler)(System.Delegate.Remove(DeleteFolderCompletedHandlerBeforeSet, value));
                    // Stores the result only if DeleteFolderCompletedHandlers is still the
                    // snapshot. Otherwise the returned value feeds the next pass.
                    DeleteFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DeleteFolderCompletedHandlers, combined, DeleteFolderCompletedHandlerBeforeSet);
                } while ((object)DeleteFolderCompletedHandler != (object)DeleteFolderCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DeleteDocument call finishes. Handlers are kept in DeleteDocumentCompletedHandlers,
        /// separate from DeleteDocumentVersionCompleted.
        /// </summary>
        public event DeleteDocumentCompletedEventHandler DeleteDocumentCompleted {
            // Attach for DeleteDocumentCompleted.
            add {
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandler = this.DeleteDocumentCompletedHandlers;
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentCompletedHandlerBeforeSet = DeleteDocumentCompletedHandler;
                    // The new list is built from the snapshot, never from a direct read of the
                    // field, so each pass works on one consistent value.
                    DeleteDocumentCompletedEventHandler combined = (DeleteDocumentCompletedEventHandler)System.Delegate.Combine(DeleteDocumentCompletedHandlerBeforeSet, value);
                    // The swap on DeleteDocumentCompletedHandlers succeeds only if no other thread changed it since the read.
                    DeleteDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DeleteDocumentCompletedHandlers, combined, DeleteDocumentCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentCompletedHandler != (object)DeleteDocumentCompletedHandlerBeforeSet);
            }
            // Detach for DeleteDocumentCompleted, independent of DeleteDocumentVersionCompleted.
            remove {
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandler = this.DeleteDocumentCompletedHandlers;
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentCompletedHandlerBeforeSet = DeleteDocumentCompletedHandler;
                    // An empty result leaves DeleteDocumentCompletedHandlers null.
                    DeleteDocumentCompletedEventHandler combined = (DeleteDocumentCompletedEventHandler)(System.Delegate.Remove(DeleteDocumentCompletedHandlerBeforeSet, value));
                    // A failed exchange leaves DeleteDocumentCompletedHandlers untouched, so a
                    // half-done removal is never visible.
                    DeleteDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DeleteDocumentCompletedHandlers, combined, DeleteDocumentCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentCompletedHandler != (object)DeleteDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous UnpublishDocument call finishes. Handlers are kept in UnpublishDocumentCompletedHandlers.
        /// </summary>
        public event UnpublishDocumentCompletedEventHandler UnpublishDocumentCompleted {
            // Attach for UnpublishDocumentCompleted. It has no comments of its own, but every step
            // matches the earlier add accessors.
            add {
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandler = this.UnpublishDocumentCompletedHandlers;
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandlerBeforeSet;
                do {
                    UnpublishDocumentCompletedHandlerBeforeSet = UnpublishDocumentCompletedHandler;
                    // Appends value to the snapshot's entries, or returns value alone when no
                    // handler is subscribed yet.
                    UnpublishDocumentCompletedEventHandler combined = (UnpublishDocumentCompletedEventHandler)System.Delegate.Combine(UnpublishDocumentCompletedHandlerBeforeSet, value);
                    // Stores the combined list if UnpublishDocumentCompletedHandlers still holds
                    // the snapshot. The reference it returns decides whether the loop runs again.
                    UnpublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.UnpublishDocumentCompletedHandlers, combined, UnpublishDocumentCompletedHandlerBeforeSet);
                } while ((object)UnpublishDocumentCompletedHandler != (object)UnpublishDocumentCompletedHandlerBeforeSet);
            }
            // Detach for UnpublishDocumentCompleted.
            remove {
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandler = this.UnpublishDocumentCompletedHandlers;
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandlerBeforeSet;
                do {
                    UnpublishDocumentCompletedHandlerBeforeSet = UnpublishDocumentCompletedHandler;
                    // Removing a handler that is not subscribed leaves UnpublishDocumentCompletedHandlers unchanged.
                    UnpublishDocumentCompletedEventHandler combined = (UnpublishDocumentCompletedEventHandler)(System.Delegate.Remove(UnpublishDocumentCompletedHandlerBeforeSet, value));
                    // A reused reference does no harm. If the field went from A to null and back
                    // to the same A, the exchange succeeds, and the result is still right because
                    // the contents are the same.
                    UnpublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.UnpublishDocumentCompletedHandlers, combined, UnpublishDocumentCompletedHandlerBeforeSet);
                } while ((object)UnpublishDocumentCompletedHandler != (object)UnpublishDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous PublishDocument call finishes. Handlers are kept in PublishDocumentCompletedHandlers,
        /// independent of the unpublish event.
        /// </summary>
        public event PublishDocumentCompletedEventHandler PublishDocumentCompleted {
            // Attach for PublishDocumentCompleted, separate from UnpublishDocumentCompleted.
            add {
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandler = this.PublishDocumentCompletedHandlers;
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandlerBeforeSet;
                do {
                    PublishDocumentCompletedHandlerBeforeSet = PublishDocumentCompletedHandler;
                    // Example: starting from null, adding P1 and then P2 leaves P1+P2. A multicast
                    // call of that list runs P1 before P2.
                    PublishDocumentCompletedEventHandler combined = (PublishDocumentCompletedEventHandler)System.Delegate.Combine(PublishDocumentCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on PublishDocumentCompletedHandlers.
                    PublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.PublishDocumentCompletedHandlers, combined, PublishDocumentCompletedHandlerBeforeSet);
                } while ((object)PublishDocumentCompletedHandler != (object)PublishDocumentCompletedHandlerBeforeSet);
            }
            // Detach for PublishDocumentCompleted.
            remove {
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandler = this.PublishDocumentCompletedHandlers;
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandlerBeforeSet;
                do {
                    PublishDocumentCompletedHandlerBeforeSet = PublishDocumentCompletedHandler;
                    // Removing P1 from P1+P2 leaves P2 alone as a plain delegate. Removing P2
                    // after that leaves null.
                    PublishDocumentCompletedEventHandler combined = (PublishDocumentCompletedEventHandler)(System.Delegate.Remove(PublishDocumentCompletedHandlerBeforeSet, value));
                    // The exchange is the only write to PublishDocumentCompletedHandlers in this
                    // accessor, and it happens only when the snapshot is still current.
                    PublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.PublishDocumentCompletedHandlers, combined, PublishDocumentCompletedHandlerBeforeSet);
                } while ((object)PublishDocumentCompletedHandler != (object)PublishDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DeleteDocumentVersion call finishes. Handlers are kept in
        /// DeleteDocumentVersionCompletedHandlers.
        /// </summary>
        public event DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompleted {
            // Attach for DeleteDocumentVersionCompleted.
            add {
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandler = this.DeleteDocumentVersionCompletedHandlers;
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentVersionCompletedHandlerBeforeSet = DeleteDocumentVersionCompletedHandler;
                    // If value is null, combined equals the snapshot, and the accessor finishes
                    // without changing DeleteDocumentVersionCompletedHandlers.
                    DeleteDocumentVersionCompletedEventHandler combined = (DeleteDocumentVersionCompletedEventHandler)System.Delegate.Combine(DeleteDocumentVersionCompletedHandlerBeforeSet, value);
                    // Retries until DeleteDocumentVersionCompletedHandlers was unchanged between the read and the swap.
                    DeleteDocumentVersionCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DeleteDocumentVersionCompletedHandlers, combined, DeleteDocumentVersionCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentVersionCompletedHandler != (object)DeleteDocumentVersionCompletedHandlerBeforeSet);
            }
            // Detach for DeleteDocumentVersionCompleted.
            remove {
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandler = this.DeleteDocumentVersionCompletedHandlers;
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentVersionCompletedHandlerBeforeSet = DeleteDocumentVersionCompletedHandler;
                    // Removing the last handler leaves DeleteDocumentVersionCompletedHandlers null.
                    DeleteDocumentVersionCompletedEventHandler combined = (DeleteDocumentVersionCompletedEventHandler)(System.Delegate.Remove(DeleteDocumentVersionCompletedHandlerBeforeSet, value));
                    // On a mismatch the returned list becomes the next snapshot, so the loop
                    // always works from the most recent contents it has seen.
                    DeleteDocumentVersionCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.DeleteDocumentVersionCompletedHandlers, combined, DeleteDocumentVersionCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentVersionCompletedHandler != (object)DeleteDocumentVersionCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetSubscribers call finishes. Handlers are kept in GetSubscribersCompletedHandlers.
        /// </summary>
        public event GetSubscribersCompletedEventHandler GetSubscribersCompleted {
            // Attach for GetSubscribersCompleted.
            add {
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandler = this.GetSubscribersCompletedHandlers;
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandlerBeforeSet;
                do {
                    GetSubscribersCompletedHandlerBeforeSet = GetSubscribersCompletedHandler;
                    // Builds the candidate list for this pass. It is thrown away if the exchange
                    // below fails.
                    GetSubscribersCompletedEventHandler combined = (GetSubscribersCompletedEventHandler)System.Delegate.Combine(GetSubscribersCompletedHandlerBeforeSet, value);
                    // The same lock-free add as the other events, applied to GetSubscribersCompletedHandlers.
                    GetSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSubscribersCompletedHandlers, combined, GetSubscribersCompletedHandlerBeforeSet);
                } while ((object)GetSubscribersCompletedHandler != (object)GetSubscribersCompletedHandlerBeforeSet);
            }
            // Detach for GetSubscribersCompleted. Its remove has no comments of its own but the
            // same steps as the others.
            remove {
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandler = this.GetSubscribersCompletedHandlers;
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandlerBeforeSet;
                do {
                    // Snapshot for this pass, taken from the first read or from the last failed
                    // exchange.
                    GetSubscribersCompletedHandlerBeforeSet = GetSubscribersCompletedHandler;
                    // Delegate.Remove returns null when the removal empties the list, and the
                    // snapshot unchanged when value is absent or null.
                    GetSubscribersCompletedEventHandler combined = (GetSubscribersCompletedEventHandler)(System.Delegate.Remove(GetSubscribersCompletedHandlerBeforeSet, value));
                    // Stores the reduced list only if GetSubscribersCompletedHandlers is still the
                    // snapshot. The loop test below compares references.
                    GetSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSubscribersCompletedHandlers, combined, GetSubscribersCompletedHandlerBeforeSet);
                } while ((object)GetSubscribersCompletedHandler != (object)GetSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AddUserToFolderSubscribers call finishes. Handlers are kept
        /// in AddUserToFolderSubscribersCompletedHandlers.
        /// </summary>
        public event AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompleted {
            // Attach for AddUserToFolderSubscribersCompleted.
            add {
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandler = this.AddUserToFolderSubscribersCompletedHandlers;
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToFolderSubscribersCompletedHandlerBeforeSet = AddUserToFolderSubscribersCompletedHandler;
                    // Duplicates are kept. Adding the same handler twice makes Remove calls
                    // necessary twice to detach it fully.
                    AddUserToFolderSubscribersCompletedEventHandler combined = (AddUserToFolderSubscribersCompletedEventHandler)System.Delegate.Combine(AddUserToFolderSubscribersCompletedHandlerBeforeSet, value);
                    // Retries while other threads change AddUserToFolderSubscribersCompletedHandlers.
                    AddUserToFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AddUserToFolderSubscribersCompletedHandlers, combined, AddUserToFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToFolderSubscribersCompletedHandler != (object)AddUserToFolderSubscribersCompletedHandlerBeforeSet);
            }
            // Detach for AddUserToFolderSubscribersCompleted.
            remove {
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandler = this.AddUserToFolderSubscribersCompletedHandlers;
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToFolderSubscribersCompletedHandlerBeforeSet = AddUserToFolderSubscribersCompletedHandler;
                    // Removes the last matching occurrence from AddUserToFolderSubscribersCompletedHandlers.
                    AddUserToFolderSubscribersCompletedEventHandler combined = (AddUserToFolderSubscribersCompletedEventHandler)(System.Delegate.Remove(AddUserToFolderSubscribersCompletedHandlerBeforeSet, value));
                    // Retries until the reduced list is stored against an unchanged
                    // AddUserToFolderSubscribersCompletedHandlers.
                    AddUserToFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AddUserToFolderSubscribersCompletedHandlers, combined, AddUserToFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToFolderSubscribersCompletedHandler != (object)AddUserToFolderSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AddUserToDocumentSubscribers call finishes. Handlers are
        /// kept in AddUserToDocumentSubscribersCompletedHandlers.
        /// </summary>
        public event AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompleted {
            // Attach for AddUserToDocumentSubscribersCompleted, separate from the folder variant.
            add {
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandler = this.AddUserToDocumentSubscribersCompletedHandlers;
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToDocumentSubscribersCompletedHandlerBeforeSet = AddUserToDocumentSubscribersCompletedHandler;
                    // With D already subscribed and value E, combined is D+E. D keeps its position
                    // at the front.
                    AddUserToDocumentSubscribersCompletedEventHandler combined = (AddUserToDocumentSubscribersCompletedEventHandler)System.Delegate.Combine(AddUserToDocumentSubscribersCompletedHandlerBeforeSet, value);
                    // Compare-and-retry keeps concurrent updates to AddUserToDocumentSubscribersCompletedHandlers from being lost.
                    AddUserToDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AddUserToDocumentSubscribersCompletedHandlers, combined, AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToDocumentSubscribersCompletedHandler != (object)AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
            }
            // Detach for AddUserToDocumentSubscribersCompleted.
            remove {
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandler = this.AddUserToDocumentSubscribersCompletedHandlers;
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToDocumentSubscribersCompletedHandlerBeforeSet = AddUserToDocumentSubscribersCompletedHandler;
                    // An empty result leaves AddUserToDocumentSubscribersCompletedHandlers null.
                    AddUserToDocumentSubscribersCompletedEventHandler combined = (AddUserToDocumentSubscribersCompletedEventHandler)(System.Delegate.Remove(AddUserToDocumentSubscribersCompletedHandlerBeforeSet, value));
                    // A mismatch means another thread changed the list mid-pass, and the removal
                    // is redone on that newer list.
                    AddUserToDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.AddUserToDocumentSubscribersCompletedHandlers, combined, AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToDocumentSubscribersCompletedHandler != (object)AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous RemoveUserFromFolderSubscribers call finishes. Handlers are
        /// kept in RemoveUserFromFolderSubscribersCompletedHandlers.
        /// </summary>
        public event RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompleted {
            // Attach for RemoveUserFromFolderSubscribersCompleted.
            add {
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandler = this.RemoveUserFromFolderSubscribersCompletedHandlers;
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet = RemoveUserFromFolderSubscribersCompletedHandler;
                    // Combine leaves the snapshot untouched, so a failed pass has no side effect
                    // beyond a discarded allocation.
                    RemoveUserFromFolderSubscribersCompletedEventHandler combined = (RemoveUserFromFolderSubscribersCompletedEventHandler)System.Delegate.Combine(RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet, value);
                    // Succeeds only when RemoveUserFromFolderSubscribersCompletedHandlers still equals the snapshot.
                    RemoveUserFromFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.RemoveUserFromFolderSubscribersCompletedHandlers, combined, RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromFolderSubscribersCompletedHandler != (object)RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
            }
            // Detach for RemoveUserFromFolderSubscribersCompleted.
            remove {
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandler = this.RemoveUserFromFolderSubscribersCompletedHandlers;
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet = RemoveUserFromFolderSubscribersCompletedHandler;
                    // Removing a handler that was never added leaves RemoveUserFromFolderSubscribersCompletedHandlers unchanged.
                    RemoveUserFromFolderSubscribersCompletedEventHandler combined = (RemoveUserFromFolderSubscribersCompletedEventHandler)(System.Delegate.Remove(RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet, value));
                    // Success is judged by reference identity with the snapshot, the same test
                    // CompareExchange applies internally.
                    RemoveUserFromFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.RemoveUserFromFolderSubscribersCompletedHandlers, combined, RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromFolderSubscribersCompletedHandler != (object)RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous RemoveUserFromDocumentSubscribers call finishes. Handlers
        /// are kept in RemoveUserFromDocumentSubscribersCompletedHandlers.
        /// </summary>
        public event RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompleted {
            // Attach for RemoveUserFromDocumentSubscribersCompleted.
            add {
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandler = this.RemoveUserFromDocumentSubscribersCompletedHandlers;
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet = RemoveUserFromDocumentSubscribersCompletedHandler;
                    // Appends value's invocation list after the current entries. Null on either
                    // side returns the other operand.
                    RemoveUserFromDocumentSubscribersCompletedEventHandler combined = (RemoveUserFromDocumentSubscribersCompletedEventHandler)System.Delegate.Combine(RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet, value);
                    // Retries until RemoveUserFromDocumentSubscribersCompletedHandlers was unchanged at the moment of the swap.
                    RemoveUserFromDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.RemoveUserFromDocumentSubscribersCompletedHandlers, combined, RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromDocumentSubscribersCompletedHandler != (object)RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
            }
            // Detach for RemoveUserFromDocumentSubscribersCompleted. It uses the same steps as the
            // other remove accessors, without comments of its own.
            remove {
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandler = this.RemoveUserFromDocumentSubscribersCompletedHandlers;
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    // Snapshot for this pass of the loop.
                    RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet = RemoveUserFromDocumentSubscribersCompletedHandler;
                    // Example: with the list R1+R2+R1, removing R1 gives R1+R2. The earlier R1
                    // stays because the match is taken from the end.
                    RemoveUserFromDocumentSubscribersCompletedEventHandler combined = (RemoveUserFromDocumentSubscribersCompletedEventHandler)(System.Delegate.Remove(RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet, value));
                    // Stores the reduced list only when
                    // RemoveUserFromDocumentSubscribersCompletedHandlers still holds the snapshot.
                    // Otherwise the loop repeats with the returned value.
                    RemoveUserFromDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.RemoveUserFromDocumentSubscribersCompletedHandlers, combined, RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromDocumentSubscribersCompletedHandler != (object)RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous FolderExists call finishes. Handlers are kept in FolderExistsCompletedHandlers, apart
        /// from FolderExists1Completed.
        /// </summary>
        public event FolderExistsCompletedEventHandler FolderExistsCompleted {
            // Attach for FolderExistsCompleted. Handlers added here are not placed in
            // FolderExists1CompletedHandlers.
            add {
                FolderExistsCompletedEventHandler FolderExistsCompletedHandler = this.FolderExistsCompletedHandlers;
                FolderExistsCompletedEventHandler FolderExistsCompletedHandlerBeforeSet;
                do {
                    FolderExistsCompletedHandlerBeforeSet = FolderExistsCompletedHandler;
                    // First subscriber case: a null snapshot yields value alone. Later ones extend
                    // the list in arrival order.
                    FolderExistsCompletedEventHandler combined = (FolderExistsCompletedEventHandler)System.Delegate.Combine(FolderExistsCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on FolderExistsCompletedHandlers.
                    FolderExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.FolderExistsCompletedHandlers, combined, FolderExistsCompletedHandlerBeforeSet);
                } while ((object)FolderExistsCompletedHandler != (object)FolderExistsCompletedHandlerBeforeSet);
            }
            // Detach for FolderExistsCompleted.
            remove {
                FolderExistsCompletedEventHandler FolderExistsCompletedHandler = this.FolderExistsCompletedHandlers;
                FolderExistsCompletedEventHandler FolderExistsCompletedHandlerBeforeSet;
                do {
                    FolderExistsCompletedHandlerBeforeSet = FolderExistsCompletedHandler;
                    // Removing the last handler leaves FolderExistsCompletedHandlers null.
                    FolderExistsCompletedEventHandler combined = (FolderExistsCompletedEventHandler)(System.Delegate.Remove(FolderExistsCompletedHandlerBeforeSet, value));
                    // When another thread has changed FolderExistsCompletedHandlers, the exchange
                    // returns that newer list and the loop takes it up.
                    FolderExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.FolderExistsCompletedHandlers, combined, FolderExistsCompletedHandlerBeforeSet);
                } while ((object)FolderExistsCompletedHandler != (object)FolderExistsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous FolderExists1 call finishes. Handlers are kept in FolderExists1CompletedHandlers.
        /// </summary>
        public event FolderExists1CompletedEventHandler FolderExists1Completed {
            // Attach for FolderExists1Completed.
            add {
                FolderExists1CompletedEventHandler FolderExists1CompletedHandler = this.FolderExists1CompletedHandlers;
                FolderExists1CompletedEventHandler FolderExists1CompletedHandlerBeforeSet;
                do {
                    FolderExists1CompletedHandlerBeforeSet = FolderExists1CompletedHandler;
                    // The cast cannot fail, because Combine of two
                    // FolderExists1CompletedEventHandler values, or of null, gives that type or
                    // null.
                    FolderExists1CompletedEventHandler combined = (FolderExists1CompletedEventHandler)System.Delegate.Combine(FolderExists1CompletedHandlerBeforeSet, value);
                    // Retries on contention for FolderExists1CompletedHandlers.
                    FolderExists1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.FolderExists1CompletedHandlers, combined, FolderExists1CompletedHandlerBeforeSet);
                } while ((object)FolderExists1CompletedHandler != (object)FolderExists1CompletedHandlerBeforeSet);
            }
            // Detach for FolderExists1Completed. The remove has no comments of its own and follows
            // the same pattern.
            remove {
                FolderExists1CompletedEventHandler FolderExists1CompletedHandler = this.FolderExists1CompletedHandlers;
                FolderExists1CompletedEventHandler FolderExists1CompletedHandlerBeforeSet;
                do {
                    // Snapshot for this pass.
                    FolderExists1CompletedHandlerBeforeSet = FolderExists1CompletedHandler;
                    // A value that is absent, or null, leaves the snapshot as it is. Removing the
                    // sole handler gives null.
                    FolderExists1CompletedEventHandler combined = (FolderExists1CompletedEventHandler)(System.Delegate.Remove(FolderExists1CompletedHandlerBeforeSet, value));
                    // Retry hinge: a returned reference equal to the snapshot means the write
                    // happened. Any other reference means none did.
                    FolderExists1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.FolderExists1CompletedHandlers, combined, FolderExists1CompletedHandlerBeforeSet);
                } while ((object)FolderExists1CompletedHandler != (object)FolderExists1CompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetSubFoldersCount call finishes. Handlers are kept in GetSubFoldersCountCompletedHandlers.
        /// </summary>
        public event GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompleted {
            // Attach for GetSubFoldersCountCompleted.
            add {
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandler = this.GetSubFoldersCountCompletedHandlers;
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandlerBeforeSet;
                do {
                    GetSubFoldersCountCompletedHandlerBeforeSet = GetSubFoldersCountCompletedHandler;
                    // Example: the list G1 with value G1 becomes G1+G1. Both entries run on a
                    // multicast call.
                    GetSubFoldersCountCompletedEventHandler combined = (GetSubFoldersCountCompletedEventHandler)System.Delegate.Combine(GetSubFoldersCountCompletedHandlerBeforeSet, value);
                    // The swap on GetSubFoldersCountCompletedHandlers succeeds only if the snapshot is still current.
                    GetSubFoldersCountCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSubFoldersCountCompletedHandlers, combined, GetSubFoldersCountCompletedHandlerBeforeSet);
                } while ((object)GetSubFoldersCountCompletedHandler != (object)GetSubFoldersCountCompletedHandlerBeforeSet);
            }
            // Detach for GetSubFoldersCountCompleted.
            remove {
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandler = this.GetSubFoldersCountCompletedHandlers;
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandlerBeforeSet;
                do {
                    // Snapshot for this pass.
                    GetSubFoldersCountCompletedHandlerBeforeSet = GetSubFoldersCountCompletedHandler;
                    // Removing G1 from G1+G1 leaves G1, so a handler added twice must be removed
                    // twice to stop it running.
                    GetSubFoldersCountCompletedEventHandler combined = (GetSubFoldersCountCompletedEventHandler)(System.Delegate.Remove(GetSubFoldersCountCompletedHandlerBeforeSet, value));
                    // Stores the reduced list only if GetSubFoldersCountCompletedHandlers still
                    // holds the snapshot.
                    GetSubFoldersCountCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetSubFoldersCountCompletedHandlers, combined, GetSubFoldersCountCompletedHandlerBeforeSet);
                } while ((object)GetSubFoldersCountCompletedHandler != (object)GetSubFoldersCountCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetParentFolderIDs call finishes. Handlers are kept in GetParentFolderIDsCompletedHandlers.
        /// </summary>
        public event GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompleted {
            // Attach for GetParentFolderIDsCompleted.
            add {
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandler = this.GetParentFolderIDsCompletedHandlers;
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandlerBeforeSet;
                do {
                    GetParentFolderIDsCompletedHandlerBeforeSet = GetParentFolderIDsCompletedHandler;
                    // Builds the candidate list. Until the exchange succeeds, readers of the field
                    // still see the old list.
                    GetParentFolderIDsCompletedEventHandler combined = (GetParentFolderIDsCompletedEventHandler)System.Delegate.Combine(GetParentFolderIDsCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on GetParentFolderIDsCompletedHandlers.
                    GetParentFolderIDsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetParentFolderIDsCompletedHandlers, combined, GetParentFolderIDsCompletedHandlerBeforeSet);
                } while ((object)GetParentFolderIDsCompletedHandler != (object)GetParentFolderIDsCompletedHandlerBeforeSet);
            }
            // Detach for GetParentFolderIDsCompleted.
            remove {
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandler = this.GetParentFolderIDsCompletedHandlers;
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandlerBeforeSet;
                do {
                    GetParentFolderIDsCompletedHandlerBeforeSet = GetParentFolderIDsCompletedHandler;
                    // An empty result leaves GetParentFolderIDsCompletedHandlers null.
                    GetParentFolderIDsCompletedEventHandler combined = (GetParentFolderIDsCompletedEventHandler)(System.Delegate.Remove(GetParentFolderIDsCompletedHandlerBeforeSet, value));
                    // A failed exchange hands back the newer list, and Remove is applied to that
                    // list on the next pass.
                    GetParentFolderIDsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetParentFolderIDsCompletedHandlers, combined, GetParentFolderIDsCompletedHandlerBeforeSet);
                } while ((object)GetParentFolderIDsCompletedHandler != (object)GetParentFolderIDsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetFolder call finishes. Handlers are kept in GetFolderCompletedHandlers.
        /// </summary>
        public event GetFolderCompletedEventHandler GetFolderCompleted {
            // Attach for GetFolderCompleted.
            add {
                GetFolderCompletedEventHandler GetFolderCompletedHandler = this.GetFolderCompletedHandlers;
                GetFolderCompletedEventHandler GetFolderCompletedHandlerBeforeSet;
                do {
                    GetFolderCompletedHandlerBeforeSet = GetFolderCompletedHandler;
                    // A multicast value X+Y added to null gives X+Y itself. Added to W, it gives
                    // W+X+Y.
                    GetFolderCompletedEventHandler combined = (GetFolderCompletedEventHandler)System.Delegate.Combine(GetFolderCompletedHandlerBeforeSet, value);
                    // Retries until GetFolderCompletedHandlers was unchanged at the moment of the swap.
                    GetFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetFolderCompletedHandlers, combined, GetFolderCompletedHandlerBeforeSet);
                } while ((object)GetFolderCompletedHandler != (object)GetFolderCompletedHandlerBeforeSet);
            }
            // Detach for GetFolderCompleted.
            remove {
                GetFolderCompletedEventHandler GetFolderCompletedHandler = this.GetFolderCompletedHandlers;
                GetFolderCompletedEventHandler GetFolderCompletedHandlerBeforeSet;
                do {
                    GetFolderCompletedHandlerBeforeSet = GetFolderCompletedHandler;
                    // Removing a handler that is not present leaves GetFolderCompletedHandlers unchanged.
                    GetFolderCompletedEventHandler combined = (GetFolderCompletedEventHandler)(System.Delegate.Remove(GetFolderCompletedHandlerBeforeSet, value));
                    // The loop test ends the removal once GetFolderCompletedHandlers matched the
                    // snapshot at the moment of the swap.
                    GetFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetFolderCompletedHandlers, combined, GetFolderCompletedHandlerBeforeSet);
                } while ((object)GetFolderCompletedHandler != (object)GetFolderCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetDocument call finishes. Handlers are kept in GetDocumentCompletedHandlers.
        /// </summary>
        public event GetDocumentCompletedEventHandler GetDocumentCompleted {
            // Attach for GetDocumentCompleted, separate from GetDocumentVersionsCompleted and
            // GetDocumentAbstractCompleted.
            add {
                GetDocumentCompletedEventHandler GetDocumentCompletedHandler = this.GetDocumentCompletedHandlers;
                GetDocumentCompletedEventHandler GetDocumentCompletedHandlerBeforeSet;
                do {
                    GetDocumentCompletedHandlerBeforeSet = GetDocumentCompletedHandler;
                    // The snapshot is passed to Combine unchanged. Whatever another thread does in
                    // the meantime cannot alter this local list.
                    GetDocumentCompletedEventHandler combined = (GetDocumentCompletedEventHandler)System.Delegate.Combine(GetDocumentCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on GetDocumentCompletedHandlers.
                    GetDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentCompletedHandlers, combined, GetDocumentCompletedHandlerBeforeSet);
                } while ((object)GetDocumentCompletedHandler != (object)GetDocumentCompletedHandlerBeforeSet);
            }
            // Detach for GetDocumentCompleted.
            remove {
                GetDocumentCompletedEventHandler GetDocumentCompletedHandler = this.GetDocumentCompletedHandlers;
                GetDocumentCompletedEventHandler GetDocumentCompletedHandlerBeforeSet;
                do {
                    GetDocumentCompletedHandlerBeforeSet = GetDocumentCompletedHandler;
                    // Only the last occurrence is removed from GetDocumentCompletedHandlers.
                    GetDocumentCompletedEventHandler combined = (GetDocumentCompletedEventHandler)(System.Delegate.Remove(GetDocumentCompletedHandlerBeforeSet, value));
                    // A mismatch restarts the pass, and the returned reference is the new starting
                    // point.
                    GetDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentCompletedHandlers, combined, GetDocumentCompletedHandlerBeforeSet);
                } while ((object)GetDocumentCompletedHandler != (object)GetDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetDocumentVersions call finishes. Handlers are kept in GetDocumentVersionsCompletedHandlers.
        /// </summary>
        public event GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompleted {
            // Attach for GetDocumentVersionsCompleted. It has no comments of its own, but each
            // step matches the earlier add accessors.
            add {
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandler = this.GetDocumentVersionsCompletedHandlers;
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandlerBeforeSet;
                do {
                    // Snapshot for this pass, from the first read or from the last failed
                    // exchange.
                    GetDocumentVersionsCompletedHandlerBeforeSet = GetDocumentVersionsCompletedHandler;
                    // Appends value after the snapshot's entries. A null snapshot yields value,
                    // and a null value yields the snapshot.
                    GetDocumentVersionsCompletedEventHandler combined = (GetDocumentVersionsCompletedEventHandler)System.Delegate.Combine(GetDocumentVersionsCompletedHandlerBeforeSet, value);
                    // Stores combined only if GetDocumentVersionsCompletedHandlers is still the
                    // snapshot, and returns the earlier contents for the loop test.
                    GetDocumentVersionsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentVersionsCompletedHandlers, combined, GetDocumentVersionsCompletedHandlerBeforeSet);
                } while ((object)GetDocumentVersionsCompletedHandler != (object)GetDocumentVersionsCompletedHandlerBeforeSet);
            }
            // Detach for GetDocumentVersionsCompleted.
            remove {
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandler = this.GetDocumentVersionsCompletedHandlers;
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandlerBeforeSet;
                do {
                    GetDocumentVersionsCompletedHandlerBeforeSet = GetDocumentVersionsCompletedHandler;
                    // Removing the last handler leaves GetDocumentVersionsCompletedHandlers null.
                    GetDocumentVersionsCompletedEventHandler combined = (GetDocumentVersionsCompletedEventHandler)(System.Delegate.Remove(GetDocumentVersionsCompletedHandlerBeforeSet, value));
                    // Stores the reduced list against an unchanged field, and retries with the
                    // returned list otherwise.
                    GetDocumentVersionsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentVersionsCompletedHandlers, combined, GetDocumentVersionsCompletedHandlerBeforeSet);
                } while ((object)GetDocumentVersionsCompletedHandler != (object)GetDocumentVersionsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetDocumentAbstract call finishes. Handlers are kept in GetDocumentAbstractCompletedHandlers.
        /// </summary>
        public event GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompleted {
            // Attach for GetDocumentAbstractCompleted.
            add {
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandler = this.GetDocumentAbstractCompletedHandlers;
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandlerBeforeSet;
                do {
                    GetDocumentAbstractCompletedHandlerBeforeSet = GetDocumentAbstractCompletedHandler;
                    // Example: with the list A and another thread storing A+B between the read and
                    // the exchange, this pass fails, and the retry combines A+B with value.
                    GetDocumentAbstractCompletedEventHandler combined = (GetDocumentAbstractCompletedEventHandler)System.Delegate.Combine(GetDocumentAbstractCompletedHandlerBeforeSet, value);
                    // The swap on GetDocumentAbstractCompletedHandlers succeeds only if no other thread changed it since the read.
                    GetDocumentAbstractCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentAbstractCompletedHandlers, combined, GetDocumentAbstractCompletedHandlerBeforeSet);
                } while ((object)GetDocumentAbstractCompletedHandler != (object)GetDocumentAbstractCompletedHandlerBeforeSet);
            }
            // Detach for GetDocumentAbstractCompleted, the last event in this set, using the same
            // remove loop as all the others.
            remove {
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandler = this.GetDocumentAbstractCompletedHandlers;
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandlerBeforeSet;
                do {
                    // Snapshot for this pass of the removal.
                    GetDocumentAbstractCompletedHandlerBeforeSet = GetDocumentAbstractCompletedHandler;
                    // Detaching an absent handler leaves GetDocumentAbstractCompletedHandlers unchanged.
                    GetDocumentAbstractCompletedEventHandler combined = (GetDocumentAbstractCompletedEventHandler)(System.Delegate.Remove(GetDocumentAbstractCompletedHandlerBeforeSet, value));
                    // Ends the removal once GetDocumentAbstractCompletedHandlers still held the
                    // snapshot when the reduced list was written.
                    GetDocumentAbstractCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDocumentAbstractCompletedHandlers, combined, GetDocumentAbstractCompletedHandlerBeforeSet);
                } while ((object)GetDocumentAbstractCompletedHandler != (object)GetDocumentAbstractCompletedHandlerBeforeSet);
            }
        }
    }
}
