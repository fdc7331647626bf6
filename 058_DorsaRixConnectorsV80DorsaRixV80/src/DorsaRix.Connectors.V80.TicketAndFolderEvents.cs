namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Raised when an asynchronous CreateTicketforUser call finishes. The add and remove
        /// accessors below keep the handler list in di consistent when several threads subscribe at
        /// once.
        /// </summary>
        public event CreateTicketforUserCompletedEventHandler CreateTicketforUserCompleted {
            add {
                // The event is backed by di, and all reads and writes of the handler list go
                // through this lock-free loop rather than a lock. Subscribers may therefore attach
                // or detach from any thread, including while a call is completing, without
                // blocking each other.
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandler = this.di;
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandlerHandlerBeforeSet;
                do {
                    CreateTicketforUserCompletedHandlerHandlerBeforeSet = CreateTicketforUserCompletedHandler;
                    // Delegates are immutable, so Combine builds a new invocation list and leaves
                    // the snapshot untouched. This lets a retry start again from fresh state.
                    // Combine with a null snapshot returns value itself, so the first subscriber
                    // needs no special case. Combining with a null value returns the snapshot
                    // unchanged, which makes adding null a no-op.
                    CreateTicketforUserCompletedEventHandler combined = (CreateTicketforUserCompletedEventHandler)(System.Delegate)System.Delegate.Combine(CreateTicketforUserCompletedHandlerHandlerBeforeSet, value);
                    // CompareExchange writes the combined list into di only if di still holds the
                    // snapshot taken before Combine, and it returns whatever di held at that
                    // moment. If another thread added or removed a handler in between, the
                    // returned value differs from the snapshot, nothing is written, and the loop
                    // retries with that newer value. Without this check, one of two racing
                    // subscriptions could silently overwrite the other.
                    CreateTicketforUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.di, combined, CreateTicketforUserCompletedHandlerHandlerBeforeSet);
                } while ((object)CreateTicketforUserCompletedHandler != (object)CreateTicketforUserCompletedHandlerHandlerBeforeSet);
            }
            remove {
                // Removal starts from a fresh read of di. The loop below never updates di from a
                // stale snapshot.
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandler = this.di;
                CreateTicketforUserCompletedEventHandler CreateTicketforUserCompletedHandlerHandlerBeforeSet;
                do {
                    CreateTicketforUserCompletedHandlerHandlerBeforeSet = CreateTicketforUserCompletedHandler;
                    // Remove takes out the last occurrence of value's invocation list. If value
                    // was added twice, one removal leaves one copy. If value is not in the list,
                    // or is null, the snapshot comes back unchanged and the exchange simply
                    // rewrites the same reference. Removing the only handler yields null, and di
                    // returns to its unsubscribed state.
                    CreateTicketforUserCompletedEventHandler combined = (CreateTicketforUserCompletedEventHandler)(System.Delegate.Remove(CreateTicketforUserCompletedHandlerHandlerBeforeSet, value));
                    // Same compare-and-retry rule as for adding. A removal that races with an add
                    // on another thread is redone against the newer list, so neither change is
                    // lost.
                    CreateTicketforUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.di, combined, CreateTicketforUserCompletedHandlerHandlerBeforeSet);
                } while ((object)CreateTicketforUserCompletedHandler != (object)CreateTicketforUserCompletedHandlerHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AuthenticateUser call finishes. Handlers are kept in dj,
        /// updated with the same compare-and-retry scheme as CreateTicketforUserCompleted.
        /// </summary>
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted {
            add {
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandler = this.dj;
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandlerBeforeSet;
                do {
                    AuthenticateUserCompletedHandlerBeforeSet = AuthenticateUserCompletedHandler;
                    AuthenticateUserCompletedEventHandler combined = (AuthenticateUserCompletedEventHandler)(System.Delegate)System.Delegate.Combine(AuthenticateUserCompletedHandlerBeforeSet, value);
                    // Retries until dj still matched the snapshot at the moment of the swap. The
                    // comparison below uses object casts, so it tests reference identity rather
                    // than delegate equality, and that identity is exactly what CompareExchange
                    // decides on.
                    AuthenticateUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dj, combined, AuthenticateUserCompletedHandlerBeforeSet);
                } while ((object)AuthenticateUserCompletedHandler != (object)AuthenticateUserCompletedHandlerBeforeSet);
            }
            remove {
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandler = this.dj;
                AuthenticateUserCompletedEventHandler AuthenticateUserCompletedHandlerBeforeSet;
                do {
                    AuthenticateUserCompletedHandlerBeforeSet = AuthenticateUserCompletedHandler;
                    // Removing a handler that was never added leaves dj unchanged. Removing the
                    // last one sets dj to null.
                    AuthenticateUserCompletedEventHandler combined = (AuthenticateUserCompletedEventHandler)(System.Delegate.Remove(AuthenticateUserCompletedHandlerBeforeSet, value));
                    AuthenticateUserCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dj, combined, AuthenticateUserCompletedHandlerBeforeSet);
                } while ((object)AuthenticateUserCompletedHandler != (object)AuthenticateUserCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AuthenticateUser1 call finishes. Its handlers are kept in
        /// dk, separate from AuthenticateUserCompleted, so subscribing to one never fires the
        /// other.
        /// </summary>
        public event AuthenticateUser1CompletedEventHandler AuthenticateUser1Completed {
            add {
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandler = this.dk;
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandlerBeforeSet;
                do {
                    AuthenticateUser1CompletedHandlerBeforeSet = AuthenticateUser1CompletedHandler;
                    AuthenticateUser1CompletedEventHandler combined = (AuthenticateUser1CompletedEventHandler)(System.Delegate)System.Delegate.Combine(AuthenticateUser1CompletedHandlerBeforeSet, value);
                    // The swap only succeeds if dk was not changed by another thread since the
                    // snapshot. Otherwise the loop combines again with the newer list.
                    AuthenticateUser1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dk, combined, AuthenticateUser1CompletedHandlerBeforeSet);
                } while ((object)AuthenticateUser1CompletedHandler != (object)AuthenticateUser1CompletedHandlerBeforeSet);
            }
            remove {
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandler = this.dk;
                AuthenticateUser1CompletedEventHandler AuthenticateUser1CompletedHandlerBeforeSet;
                do {
                    AuthenticateUser1CompletedHandlerBeforeSet = AuthenticateUser1CompletedHandler;
                    // Removes the last matching occurrence. A handler added twice needs two
                    // removals before it stops running.
                    AuthenticateUser1CompletedEventHandler combined = (AuthenticateUser1CompletedEventHandler)(System.Delegate.Remove(AuthenticateUser1CompletedHandlerBeforeSet, value));
                    AuthenticateUser1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dk, combined, AuthenticateUser1CompletedHandlerBeforeSet);
                } while ((object)AuthenticateUser1CompletedHandler != (object)AuthenticateUser1CompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous RenewTicket call finishes. Handlers are kept in dl.
        /// </summary>
        public event RenewTicketCompletedEventHandler RenewTicketCompleted {
            add {
                RenewTicketCompletedEventHandler RenewTicketCompletedHandler = this.dl;
                RenewTicketCompletedEventHandler RenewTicketCompletedHandlerBeforeSet;
                do {
                    RenewTicketCompletedHandlerBeforeSet = RenewTicketCompletedHandler;
                    RenewTicketCompletedEventHandler combined = (RenewTicketCompletedEventHandler)(System.Delegate)System.Delegate.Combine(RenewTicketCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on dl keeps concurrent subscriptions from overwriting each
                    // other.
                    RenewTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dl, combined, RenewTicketCompletedHandlerBeforeSet);
                } while ((object)RenewTicketCompletedHandler != (object)RenewTicketCompletedHandlerBeforeSet);
            }
            remove {
                RenewTicketCompletedEventHandler RenewTicketCompletedHandler = this.dl;
                RenewTicketCompletedEventHandler RenewTicketCompletedHandlerBeforeSet;
                do {
                    RenewTicketCompletedHandlerBeforeSet = RenewTicketCompletedHandler;
                    // Detaching when nothing is attached is harmless. Remove returns the null
                    // snapshot, and the exchange writes null back.
                    RenewTicketCompletedEventHandler combined = (RenewTicketCompletedEventHandler)(System.Delegate.Remove(RenewTicketCompletedHandlerBeforeSet, value));
                    RenewTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dl, combined, RenewTicketCompletedHandlerBeforeSet);
                } while ((object)RenewTicketCompletedHandler != (object)RenewTicketCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous isValidTicket call finishes. Handlers are kept in dm.
        /// </summary>
        public event isValidTicketCompletedEventHandler isValidTicketCompleted {
            add {
                isValidTicketCompletedEventHandler isValidTicketCompletedHandler = this.dm;
                isValidTicketCompletedEventHandler isValidTicketCompletedHandlerBeforeSet;
                do {
                    isValidTicketCompletedHandlerBeforeSet = isValidTicketCompletedHandler;
                    isValidTicketCompletedEventHandler combined = (isValidTicketCompletedEventHandler)(System.Delegate)System.Delegate.Combine(isValidTicketCompletedHandlerBeforeSet, value);
                    // Succeeds only when dm still equals the snapshot. Otherwise it retries with
                    // the value CompareExchange returned.
                    isValidTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dm, combined, isValidTicketCompletedHandlerBeforeSet);
                } while ((object)isValidTicketCompletedHandler != (object)isValidTicketCompletedHandlerBeforeSet);
            }
            remove {
                isValidTicketCompletedEventHandler isValidTicketCompletedHandler = this.dm;
                isValidTicketCompletedEventHandler isValidTicketCompletedHandlerBeforeSet;
                do {
                    isValidTicketCompletedHandlerBeforeSet = isValidTicketCompletedHandler;
                    // An empty result leaves dm null, which is the same state as an event with no
                    // subscribers.
                    isValidTicketCompletedEventHandler combined = (isValidTicketCompletedEventHandler)(System.Delegate.Remove(isValidTicketCompletedHandlerBeforeSet, value));
                    isValidTicketCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dm, combined, isValidTicketCompletedHandlerBeforeSet);
                } while ((object)isValidTicketCompletedHandler != (object)isValidTicketCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous UserExists call finishes. Handlers are kept in dn.
        /// </summary>
        public event UserExistsCompletedEventHandler UserExistsCompleted {
            add {
                UserExistsCompletedEventHandler UserExistsCompletedHandler = this.dn;
                UserExistsCompletedEventHandler UserExistsCompletedHandlerBeforeSet;
                do {
                    UserExistsCompletedHandlerBeforeSet = UserExistsCompletedHandler;
                    UserExistsCompletedEventHandler combined = (UserExistsCompletedEventHandler)(System.Delegate)System.Delegate.Combine(UserExistsCompletedHandlerBeforeSet, value);
                    // Same lock-free rule as the other events. A lost race causes a retry, never a
                    // dropped handler.
                    UserExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dn, combined, UserExistsCompletedHandlerBeforeSet);
                } while ((object)UserExistsCompletedHandler != (object)UserExistsCompletedHandlerBeforeSet);
            }
            remove {
                UserExistsCompletedEventHandler UserExistsCompletedHandler = this.dn;
                UserExistsCompletedEventHandler UserExistsCompletedHandlerBeforeSet;
                do {
                    UserExistsCompletedHandlerBeforeSet = UserExistsCompletedHandler;
                    // A handler not present in dn is ignored rather than reported.
                    UserExistsCompletedEventHandler combined = (UserExistsCompletedEventHandler)(System.Delegate.Remove(UserExistsCompletedHandlerBeforeSet, value));
                    UserExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dn, combined, UserExistsCompletedHandlerBeforeSet);
                } while ((object)UserExistsCompletedHandler != (object)UserExistsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DocumentAccessAllowed call finishes. Its handlers live in
        /// dp, and each event owns its own field, so lists never mix.
        /// </summary>
        public event DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompleted {
            add {
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandler = this.dp;
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandlerBeforeSet;
                do {
                    DocumentAccessAllowedCompletedHandlerBeforeSet = DocumentAccessAllowedCompletedHandler;
                    DocumentAccessAllowedCompletedEventHandler combined = (DocumentAccessAllowedCompletedEventHandler)(System.Delegate)System.Delegate.Combine(DocumentAccessAllowedCompletedHandlerBeforeSet, value);
                    // Retries until dp was unchanged between the read and the swap.
                    DocumentAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dp, combined, DocumentAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)DocumentAccessAllowedCompletedHandler != (object)DocumentAccessAllowedCompletedHandlerBeforeSet);
            }
            remove {
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandler = this.dp;
                DocumentAccessAllowedCompletedEventHandler DocumentAccessAllowedCompletedHandlerBeforeSet;
                do {
                    DocumentAccessAllowedCompletedHandlerBeforeSet = DocumentAccessAllowedCompletedHandler;
                    // Removing the only handler leaves dp null.
                    DocumentAccessAllowedCompletedEventHandler combined = (DocumentAccessAllowedCompletedEventHandler)(System.Delegate.Remove(DocumentAccessAllowedCompletedHandlerBeforeSet, value));
                    DocumentAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dp, combined, DocumentAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)DocumentAccessAllowedCompletedHandler != (object)DocumentAccessAllowedCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous FolderAccessAllowed call finishes. Handlers are kept in dq,
        /// apart from the document access event.
        /// </summary>
        public event FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompleted {
            add {
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandler = this.dq;
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandlerBeforeSet;
                do {
                    FolderAccessAllowedCompletedHandlerBeforeSet = FolderAccessAllowedCompletedHandler;
                    FolderAccessAllowedCompletedEventHandler combined = (FolderAccessAllowedCompletedEventHandler)(System.Delegate)System.Delegate.Combine(FolderAccessAllowedCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on dq. The loop ends once the returned value is the same
                    // reference as the snapshot.
                    FolderAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dq, combined, FolderAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)FolderAccessAllowedCompletedHandler != (object)FolderAccessAllowedCompletedHandlerBeforeSet);
            }
            remove {
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandler = this.dq;
                FolderAccessAllowedCompletedEventHandler FolderAccessAllowedCompletedHandlerBeforeSet;
                do {
                    FolderAccessAllowedCompletedHandlerBeforeSet = FolderAccessAllowedCompletedHandler;
                    // Only the last occurrence of the given handler is removed from dq.
                    FolderAccessAllowedCompletedEventHandler combined = (FolderAccessAllowedCompletedEventHandler)(System.Delegate.Remove(FolderAccessAllowedCompletedHandlerBeforeSet, value));
                    FolderAccessAllowedCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dq, combined, FolderAccessAllowedCompletedHandlerBeforeSet);
                } while ((object)FolderAccessAllowedCompletedHandler != (object)FolderAccessAllowedCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous CreateFolder call finishes. Handlers are kept in dr.
        /// </summary>
        public event CreateFolderCompletedEventHandler CreateFolderCompleted {
            add {
                CreateFolderCompletedEventHandler CreateFolderCompletedHandler = this.dr;
                CreateFolderCompletedEventHandler CreateFolderCompletedHandlerBeforeSet;
                do {
                    CreateFolderCompletedHandlerBeforeSet = CreateFolderCompletedHandler;
                    CreateFolderCompletedEventHandler combined = (CreateFolderCompletedEventHandler)(System.Delegate)System.Delegate.Combine(CreateFolderCompletedHandlerBeforeSet, value);
                    // A concurrent change to dr makes this attempt fail, and it is redone against
                    // the newer list.
                    CreateFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dr, combined, CreateFolderCompletedHandlerBeforeSet);
                } while ((object)CreateFolderCompletedHandler != (object)CreateFolderCompletedHandlerBeforeSet);
            }
            remove {
                CreateFolderCompletedEventHandler CreateFolderCompletedHandler = this.dr;
                CreateFolderCompletedEventHandler CreateFolderCompletedHandlerBeforeSet;
                do {
                    CreateFolderCompletedHandlerBeforeSet = CreateFolderCompletedHandler;
                    // Detaching an unknown handler leaves dr as it was.
                    CreateFolderCompletedEventHandler combined = (CreateFolderCompletedEventHandler)(System.Delegate.Remove(CreateFolderCompletedHandlerBeforeSet, value));
                    CreateFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dr, combined, CreateFolderCompletedHandlerBeforeSet);
                } while ((object)CreateFolderCompletedHandler != (object)CreateFolderCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous CreateFolder1 call finishes. It is kept separately in ds, so
        /// CreateFolderCompleted handlers do not receive it.
        /// </summary>
        public event CreateFolder1CompletedEventHandler CreateFolder1Completed {
            add {
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandler = this.ds;
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandlerBeforeSet;
                do {
                    CreateFolder1CompletedHandlerBeforeSet = CreateFolder1CompletedHandler;
                    CreateFolder1CompletedEventHandler combined = (CreateFolder1CompletedEventHandler)(System.Delegate)System.Delegate.Combine(CreateFolder1CompletedHandlerBeforeSet, value);
                    // Retries until ds matched the snapshot at the moment of the swap.
                    CreateFolder1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ds, combined, CreateFolder1CompletedHandlerBeforeSet);
                } while ((object)CreateFolder1CompletedHandler != (object)CreateFolder1CompletedHandlerBeforeSet);
            }
            remove {
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandler = this.ds;
                CreateFolder1CompletedEventHandler CreateFolder1CompletedHandlerBeforeSet;
                do {
                    CreateFolder1CompletedHandlerBeforeSet = CreateFolder1CompletedHandler;
                    // Removing the last handler sets ds to null.
                    CreateFolder1CompletedEventHandler combined = (CreateFolder1CompletedEventHandler)(System.Delegate.Remove(CreateFolder1CompletedHandlerBeforeSet, value));
                    CreateFolder1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ds, combined, CreateFolder1CompletedHandlerBeforeSet);
                } while ((object)CreateFolder1CompletedHandler != (object)CreateFolder1CompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DeleteFolder call finishes. Handlers are kept in dt.
        /// </summary>
        public event DeleteFolderCompletedEventHandler DeleteFolderCompleted {
            add {
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandler = this.dt;
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandlerBeforeSet;
                do {
                    DeleteFolderCompletedHandlerBeforeSet = DeleteFolderCompletedHandler;
                    DeleteFolderCompletedEventHandler combined = (DeleteFolderCompletedEventHandler)(System.Delegate)System.Delegate.Combine(DeleteFolderCompletedHandlerBeforeSet, value);
                    // Same compare-and-retry rule, applied to dt.
                    DeleteFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dt, combined, DeleteFolderCompletedHandlerBeforeSet);
                } while ((object)DeleteFolderCompletedHandler != (object)DeleteFolderCompletedHandlerBeforeSet);
            }
            remove {
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandler = this.dt;
                DeleteFolderCompletedEventHandler DeleteFolderCompletedHandlerBeforeSet;
                do {
                    DeleteFolderCompletedHandlerBeforeSet = DeleteFolderCompletedHandler;
                    // Removal is by last matching occurrence, and an absent handler has no effect.
                    DeleteFolderCompletedEventHandler combined = (DeleteFolderCompletedEventHandler)(System.Delegate.Remove(DeleteFolderCompletedHandlerBeforeSet, value));
                    DeleteFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dt, combined, DeleteFolderCompletedHandlerBeforeSet);
                } while ((object)DeleteFolderCompletedHandler != (object)DeleteFolderCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DeleteDocument call finishes. Handlers are kept in du,
        /// separate from DeleteDocumentVersionCompleted.
        /// </summary>
        public event DeleteDocumentCompletedEventHandler DeleteDocumentCompleted {
            add {
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandler = this.du;
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentCompletedHandlerBeforeSet = DeleteDocumentCompletedHandler;
                    DeleteDocumentCompletedEventHandler combined = (DeleteDocumentCompletedEventHandler)(System.Delegate)System.Delegate.Combine(DeleteDocumentCompletedHandlerBeforeSet, value);
                    // The swap on du succeeds only if no other thread changed it since the read.
                    DeleteDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.du, combined, DeleteDocumentCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentCompletedHandler != (object)DeleteDocumentCompletedHandlerBeforeSet);
            }
            remove {
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandler = this.du;
                DeleteDocumentCompletedEventHandler DeleteDocumentCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentCompletedHandlerBeforeSet = DeleteDocumentCompletedHandler;
                    // An empty result leaves du null.
                    DeleteDocumentCompletedEventHandler combined = (DeleteDocumentCompletedEventHandler)(System.Delegate.Remove(DeleteDocumentCompletedHandlerBeforeSet, value));
                    DeleteDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.du, combined, DeleteDocumentCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentCompletedHandler != (object)DeleteDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous UnpublishDocument call finishes. Handlers are kept in dv.
        /// </summary>
        public event UnpublishDocumentCompletedEventHandler UnpublishDocumentCompleted {
            add {
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandler = this.dv;
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandlerBeforeSet;
                do {
                    UnpublishDocumentCompletedHandlerBeforeSet = UnpublishDocumentCompletedHandler;
                    UnpublishDocumentCompletedEventHandler combined = (UnpublishDocumentCompletedEventHandler)(System.Delegate)System.Delegate.Combine(UnpublishDocumentCompletedHandlerBeforeSet, value);
                    // Retries on contention, so no concurrently added handler is lost.
                    UnpublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dv, combined, UnpublishDocumentCompletedHandlerBeforeSet);
                } while ((object)UnpublishDocumentCompletedHandler != (object)UnpublishDocumentCompletedHandlerBeforeSet);
            }
            remove {
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandler = this.dv;
                UnpublishDocumentCompletedEventHandler UnpublishDocumentCompletedHandlerBeforeSet;
                do {
                    UnpublishDocumentCompletedHandlerBeforeSet = UnpublishDocumentCompletedHandler;
                    // Removing a handler that is not subscribed leaves dv unchanged.
                    UnpublishDocumentCompletedEventHandler combined = (UnpublishDocumentCompletedEventHandler)(System.Delegate.Remove(UnpublishDocumentCompletedHandlerBeforeSet, value));
                    UnpublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dv, combined, UnpublishDocumentCompletedHandlerBeforeSet);
                } while ((object)UnpublishDocumentCompletedHandler != (object)UnpublishDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous PublishDocument call finishes. Handlers are kept in dw,
        /// independent of the unpublish event.
        /// </summary>
        public event PublishDocumentCompletedEventHandler PublishDocumentCompleted {
            add {
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandler = this.dw;
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandlerBeforeSet;
                do {
                    PublishDocumentCompletedHandlerBeforeSet = PublishDocumentCompletedHandler;
                    PublishDocumentCompletedEventHandler combined = (PublishDocumentCompletedEventHandler)(System.Delegate)System.Delegate.Combine(PublishDocumentCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on dw.
                    PublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dw, combined, PublishDocumentCompletedHandlerBeforeSet);
                } while ((object)PublishDocumentCompletedHandler != (object)PublishDocumentCompletedHandlerBeforeSet);
            }
            remove {
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandler = this.dw;
                PublishDocumentCompletedEventHandler PublishDocumentCompletedHandlerBeforeSet;
                do {
                    PublishDocumentCompletedHandlerBeforeSet = PublishDocumentCompletedHandler;
                    // Only one occurrence is removed per call.
                    PublishDocumentCompletedEventHandler combined = (PublishDocumentCompletedEventHandler)(System.Delegate.Remove(PublishDocumentCompletedHandlerBeforeSet, value));
                    PublishDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dw, combined, PublishDocumentCompletedHandlerBeforeSet);
                } while ((object)PublishDocumentCompletedHandler != (object)PublishDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous DeleteDocumentVersion call finishes. Handlers are kept in
        /// dx.
        /// </summary>
        public event DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompleted {
            add {
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandler = this.dx;
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentVersionCompletedHandlerBeforeSet = DeleteDocumentVersionCompletedHandler;
                    DeleteDocumentVersionCompletedEventHandler combined = (DeleteDocumentVersionCompletedEventHandler)(System.Delegate)System.Delegate.Combine(DeleteDocumentVersionCompletedHandlerBeforeSet, value);
                    // Retries until dx was unchanged between the read and the swap.
                    DeleteDocumentVersionCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dx, combined, DeleteDocumentVersionCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentVersionCompletedHandler != (object)DeleteDocumentVersionCompletedHandlerBeforeSet);
            }
            remove {
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandler = this.dx;
                DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompletedHandlerBeforeSet;
                do {
                    DeleteDocumentVersionCompletedHandlerBeforeSet = DeleteDocumentVersionCompletedHandler;
                    // Removing the last handler leaves dx null.
                    DeleteDocumentVersionCompletedEventHandler combined = (DeleteDocumentVersionCompletedEventHandler)(System.Delegate.Remove(DeleteDocumentVersionCompletedHandlerBeforeSet, value));
                    DeleteDocumentVersionCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dx, combined, DeleteDocumentVersionCompletedHandlerBeforeSet);
                } while ((object)DeleteDocumentVersionCompletedHandler != (object)DeleteDocumentVersionCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetSubscribers call finishes. Handlers are kept in dy.
        /// </summary>
        public event GetSubscribersCompletedEventHandler GetSubscribersCompleted {
            add {
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandler = this.dy;
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandlerBeforeSet;
                do {
                    GetSubscribersCompletedHandlerBeforeSet = GetSubscribersCompletedHandler;
                    GetSubscribersCompletedEventHandler combined = (GetSubscribersCompletedEventHandler)(System.Delegate)System.Delegate.Combine(GetSubscribersCompletedHandlerBeforeSet, value);
                    // The same lock-free add as the other events, applied to dy.
                    GetSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dy, combined, GetSubscribersCompletedHandlerBeforeSet);
                } while ((object)GetSubscribersCompletedHandler != (object)GetSubscribersCompletedHandlerBeforeSet);
            }
            remove {
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandler = this.dy;
                GetSubscribersCompletedEventHandler GetSubscribersCompletedHandlerBeforeSet;
                do {
                    GetSubscribersCompletedHandlerBeforeSet = GetSubscribersCompletedHandler;
                    // Detaching a handler that is not present is a no-op.
                    GetSubscribersCompletedEventHandler combined = (GetSubscribersCompletedEventHandler)(System.Delegate.Remove(GetSubscribersCompletedHandlerBeforeSet, value));
                    GetSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dy, combined, GetSubscribersCompletedHandlerBeforeSet);
                } while ((object)GetSubscribersCompletedHandler != (object)GetSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AddUserToFolderSubscribers call finishes. Handlers are kept
        /// in dz.
        /// </summary>
        public event AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompleted {
            add {
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandler = this.dz;
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToFolderSubscribersCompletedHandlerBeforeSet = AddUserToFolderSubscribersCompletedHandler;
                    AddUserToFolderSubscribersCompletedEventHandler combined = (AddUserToFolderSubscribersCompletedEventHandler)(System.Delegate)System.Delegate.Combine(AddUserToFolderSubscribersCompletedHandlerBeforeSet, value);
                    // Retries while other threads change dz.
                    AddUserToFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dz, combined, AddUserToFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToFolderSubscribersCompletedHandler != (object)AddUserToFolderSubscribersCompletedHandlerBeforeSet);
            }
            remove {
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandler = this.dz;
                AddUserToFolderSubscribersCompletedEventHandler AddUserToFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToFolderSubscribersCompletedHandlerBeforeSet = AddUserToFolderSubscribersCompletedHandler;
                    // Removes the last matching occurrence from dz.
                    AddUserToFolderSubscribersCompletedEventHandler combined = (AddUserToFolderSubscribersCompletedEventHandler)(System.Delegate.Remove(AddUserToFolderSubscribersCompletedHandlerBeforeSet, value));
                    AddUserToFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.dz, combined, AddUserToFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToFolderSubscribersCompletedHandler != (object)AddUserToFolderSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous AddUserToDocumentSubscribers call finishes. Handlers are
        /// kept in ea.
        /// </summary>
        public event AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompleted {
            add {
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandler = this.ea;
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToDocumentSubscribersCompletedHandlerBeforeSet = AddUserToDocumentSubscribersCompletedHandler;
                    AddUserToDocumentSubscribersCompletedEventHandler combined = (AddUserToDocumentSubscribersCompletedEventHandler)(System.Delegate)System.Delegate.Combine(AddUserToDocumentSubscribersCompletedHandlerBeforeSet, value);
                    // Compare-and-retry keeps concurrent updates to ea from being lost.
                    AddUserToDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ea, combined, AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToDocumentSubscribersCompletedHandler != (object)AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
            }
            remove {
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandler = this.ea;
                AddUserToDocumentSubscribersCompletedEventHandler AddUserToDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    AddUserToDocumentSubscribersCompletedHandlerBeforeSet = AddUserToDocumentSubscribersCompletedHandler;
                    // An empty result leaves ea null.
                    AddUserToDocumentSubscribersCompletedEventHandler combined = (AddUserToDocumentSubscribersCompletedEventHandler)(System.Delegate.Remove(AddUserToDocumentSubscribersCompletedHandlerBeforeSet, value));
                    AddUserToDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ea, combined, AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)AddUserToDocumentSubscribersCompletedHandler != (object)AddUserToDocumentSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous RemoveUserFromFolderSubscribers call finishes. Handlers are
        /// kept in eb.
        /// </summary>
        public event RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompleted {
            add {
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandler = this.eb;
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet = RemoveUserFromFolderSubscribersCompletedHandler;
                    RemoveUserFromFolderSubscribersCompletedEventHandler combined = (RemoveUserFromFolderSubscribersCompletedEventHandler)(System.Delegate)System.Delegate.Combine(RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet, value);
                    // Succeeds only when eb still equals the snapshot.
                    RemoveUserFromFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.eb, combined, RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromFolderSubscribersCompletedHandler != (object)RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
            }
            remove {
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandler = this.eb;
                RemoveUserFromFolderSubscribersCompletedEventHandler RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet;
                do {
                    RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet = RemoveUserFromFolderSubscribersCompletedHandler;
                    // Removing a handler that was never added leaves eb unchanged.
                    RemoveUserFromFolderSubscribersCompletedEventHandler combined = (RemoveUserFromFolderSubscribersCompletedEventHandler)(System.Delegate.Remove(RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet, value));
                    RemoveUserFromFolderSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.eb, combined, RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromFolderSubscribersCompletedHandler != (object)RemoveUserFromFolderSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous RemoveUserFromDocumentSubscribers call finishes. Handlers
        /// are kept in ec.
        /// </summary>
        public event RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompleted {
            add {
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandler = this.ec;
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet = RemoveUserFromDocumentSubscribersCompletedHandler;
                    RemoveUserFromDocumentSubscribersCompletedEventHandler combined = (RemoveUserFromDocumentSubscribersCompletedEventHandler)(System.Delegate)System.Delegate.Combine(RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet, value);
                    // Retries until ec was unchanged at the moment of the swap.
                    RemoveUserFromDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ec, combined, RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromDocumentSubscribersCompletedHandler != (object)RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
            }
            remove {
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandler = this.ec;
                RemoveUserFromDocumentSubscribersCompletedEventHandler RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet;
                do {
                    RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet = RemoveUserFromDocumentSubscribersCompletedHandler;
                    // Only the last occurrence is removed.
                    RemoveUserFromDocumentSubscribersCompletedEventHandler combined = (RemoveUserFromDocumentSubscribersCompletedEventHandler)(System.Delegate.Remove(RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet, value));
                    RemoveUserFromDocumentSubscribersCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ec, combined, RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
                } while ((object)RemoveUserFromDocumentSubscribersCompletedHandler != (object)RemoveUserFromDocumentSubscribersCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous FolderExists call finishes. Handlers are kept in ed, apart
        /// from FolderExists1Completed.
        /// </summary>
        public event FolderExistsCompletedEventHandler FolderExistsCompleted {
            add {
                FolderExistsCompletedEventHandler FolderExistsCompletedHandler = this.ed;
                FolderExistsCompletedEventHandler FolderExistsCompletedHandlerBeforeSet;
                do {
                    FolderExistsCompletedHandlerBeforeSet = FolderExistsCompletedHandler;
                    FolderExistsCompletedEventHandler combined = (FolderExistsCompletedEventHandler)(System.Delegate)System.Delegate.Combine(FolderExistsCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on ed.
                    FolderExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ed, combined, FolderExistsCompletedHandlerBeforeSet);
                } while ((object)FolderExistsCompletedHandler != (object)FolderExistsCompletedHandlerBeforeSet);
            }
            remove {
                FolderExistsCompletedEventHandler FolderExistsCompletedHandler = this.ed;
                FolderExistsCompletedEventHandler FolderExistsCompletedHandlerBeforeSet;
                do {
                    FolderExistsCompletedHandlerBeforeSet = FolderExistsCompletedHandler;
                    // Removing the last handler leaves ed null.
                    FolderExistsCompletedEventHandler combined = (FolderExistsCompletedEventHandler)(System.Delegate.Remove(FolderExistsCompletedHandlerBeforeSet, value));
                    FolderExistsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ed, combined, FolderExistsCompletedHandlerBeforeSet);
                } while ((object)FolderExistsCompletedHandler != (object)FolderExistsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous FolderExists1 call finishes. Handlers are kept in ee.
        /// </summary>
        public event FolderExists1CompletedEventHandler FolderExists1Completed {
            add {
                FolderExists1CompletedEventHandler FolderExists1CompletedHandler = this.ee;
                FolderExists1CompletedEventHandler FolderExists1CompletedHandlerBeforeSet;
                do {
                    FolderExists1CompletedHandlerBeforeSet = FolderExists1CompletedHandler;
                    FolderExists1CompletedEventHandler combined = (FolderExists1CompletedEventHandler)(System.Delegate)System.Delegate.Combine(FolderExists1CompletedHandlerBeforeSet, value);
                    // Retries on contention for ee.
                    FolderExists1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ee, combined, FolderExists1CompletedHandlerBeforeSet);
                } while ((object)FolderExists1CompletedHandler != (object)FolderExists1CompletedHandlerBeforeSet);
            }
            remove {
                FolderExists1CompletedEventHandler FolderExists1CompletedHandler = this.ee;
                FolderExists1CompletedEventHandler FolderExists1CompletedHandlerBeforeSet;
                do {
                    FolderExists1CompletedHandlerBeforeSet = FolderExists1CompletedHandler;
                    // Detaching an absent handler is ignored.
                    FolderExists1CompletedEventHandler combined = (FolderExists1CompletedEventHandler)(System.Delegate.Remove(FolderExists1CompletedHandlerBeforeSet, value));
                    FolderExists1CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ee, combined, FolderExists1CompletedHandlerBeforeSet);
                } while ((object)FolderExists1CompletedHandler != (object)FolderExists1CompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetSubFoldersCount call finishes. Handlers are kept in ef.
        /// </summary>
        public event GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompleted {
            add {
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandler = this.ef;
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandlerBeforeSet;
                do {
                    GetSubFoldersCountCompletedHandlerBeforeSet = GetSubFoldersCountCompletedHandler;
                    GetSubFoldersCountCompletedEventHandler combined = (GetSubFoldersCountCompletedEventHandler)(System.Delegate)System.Delegate.Combine(GetSubFoldersCountCompletedHandlerBeforeSet, value);
                    // The swap on ef succeeds only if the snapshot is still current.
                    GetSubFoldersCountCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ef, combined, GetSubFoldersCountCompletedHandlerBeforeSet);
                } while ((object)GetSubFoldersCountCompletedHandler != (object)GetSubFoldersCountCompletedHandlerBeforeSet);
            }
            remove {
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandler = this.ef;
                GetSubFoldersCountCompletedEventHandler GetSubFoldersCountCompletedHandlerBeforeSet;
                do {
                    GetSubFoldersCountCompletedHandlerBeforeSet = GetSubFoldersCountCompletedHandler;
                    // Removes one occurrence, namely the last.
                    GetSubFoldersCountCompletedEventHandler combined = (GetSubFoldersCountCompletedEventHandler)(System.Delegate.Remove(GetSubFoldersCountCompletedHandlerBeforeSet, value));
                    GetSubFoldersCountCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ef, combined, GetSubFoldersCountCompletedHandlerBeforeSet);
                } while ((object)GetSubFoldersCountCompletedHandler != (object)GetSubFoldersCountCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetParentFolderIDs call finishes. Handlers are kept in eg.
        /// </summary>
        public event GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompleted {
            add {
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandler = this.eg;
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandlerBeforeSet;
                do {
                    GetParentFolderIDsCompletedHandlerBeforeSet = GetParentFolderIDsCompletedHandler;
                    GetParentFolderIDsCompletedEventHandler combined = (GetParentFolderIDsCompletedEventHandler)(System.Delegate)System.Delegate.Combine(GetParentFolderIDsCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on eg.
                    GetParentFolderIDsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.eg, combined, GetParentFolderIDsCompletedHandlerBeforeSet);
                } while ((object)GetParentFolderIDsCompletedHandler != (object)GetParentFolderIDsCompletedHandlerBeforeSet);
            }
            remove {
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandler = this.eg;
                GetParentFolderIDsCompletedEventHandler GetParentFolderIDsCompletedHandlerBeforeSet;
                do {
                    GetParentFolderIDsCompletedHandlerBeforeSet = GetParentFolderIDsCompletedHandler;
                    // An empty result leaves eg null.
                    GetParentFolderIDsCompletedEventHandler combined = (GetParentFolderIDsCompletedEventHandler)(System.Delegate.Remove(GetParentFolderIDsCompletedHandlerBeforeSet, value));
                    GetParentFolderIDsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.eg, combined, GetParentFolderIDsCompletedHandlerBeforeSet);
                } while ((object)GetParentFolderIDsCompletedHandler != (object)GetParentFolderIDsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetFolder call finishes. Handlers are kept in eh.
        /// </summary>
        public event GetFolderCompletedEventHandler GetFolderCompleted {
            add {
                GetFolderCompletedEventHandler GetFolderCompletedHandler = this.eh;
                GetFolderCompletedEventHandler GetFolderCompletedHandlerBeforeSet;
                do {
                    GetFolderCompletedHandlerBeforeSet = GetFolderCompletedHandler;
                    GetFolderCompletedEventHandler combined = (GetFolderCompletedEventHandler)(System.Delegate)System.Delegate.Combine(GetFolderCompletedHandlerBeforeSet, value);
                    // Retries until eh was unchanged at the moment of the swap.
                    GetFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.eh, combined, GetFolderCompletedHandlerBeforeSet);
                } while ((object)GetFolderCompletedHandler != (object)GetFolderCompletedHandlerBeforeSet);
            }
            remove {
                GetFolderCompletedEventHandler GetFolderCompletedHandler = this.eh;
                GetFolderCompletedEventHandler GetFolderCompletedHandlerBeforeSet;
                do {
                    GetFolderCompletedHandlerBeforeSet = GetFolderCompletedHandler;
                    // Removing a handler that is not present leaves eh unchanged.
                    GetFolderCompletedEventHandler combined = (GetFolderCompletedEventHandler)(System.Delegate.Remove(GetFolderCompletedHandlerBeforeSet, value));
                    GetFolderCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.eh, combined, GetFolderCompletedHandlerBeforeSet);
                } while ((object)GetFolderCompletedHandler != (object)GetFolderCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetDocument call finishes. Handlers are kept in ei.
        /// </summary>
        public event GetDocumentCompletedEventHandler GetDocumentCompleted {
            add {
                GetDocumentCompletedEventHandler GetDocumentCompletedHandler = this.ei;
                GetDocumentCompletedEventHandler GetDocumentCompletedHandlerBeforeSet;
                do {
                    GetDocumentCompletedHandlerBeforeSet = GetDocumentCompletedHandler;
                    GetDocumentCompletedEventHandler combined = (GetDocumentCompletedEventHandler)(System.Delegate)System.Delegate.Combine(GetDocumentCompletedHandlerBeforeSet, value);
                    // Compare-and-retry on ei.
                    GetDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ei, combined, GetDocumentCompletedHandlerBeforeSet);
                } while ((object)GetDocumentCompletedHandler != (object)GetDocumentCompletedHandlerBeforeSet);
            }
            remove {
                GetDocumentCompletedEventHandler GetDocumentCompletedHandler = this.ei;
                GetDocumentCompletedEventHandler GetDocumentCompletedHandlerBeforeSet;
                do {
                    GetDocumentCompletedHandlerBeforeSet = GetDocumentCompletedHandler;
                    // Only the last occurrence is removed from ei.
                    GetDocumentCompletedEventHandler combined = (GetDocumentCompletedEventHandler)(System.Delegate.Remove(GetDocumentCompletedHandlerBeforeSet, value));
                    GetDocumentCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ei, combined, GetDocumentCompletedHandlerBeforeSet);
                } while ((object)GetDocumentCompletedHandler != (object)GetDocumentCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetDocumentVersions call finishes. Handlers are kept in ej.
        /// </summary>
        public event GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompleted {
            add {
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandler = this.ej;
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandlerBeforeSet;
                do {
                    GetDocumentVersionsCompletedHandlerBeforeSet = GetDocumentVersionsCompletedHandler;
                    GetDocumentVersionsCompletedEventHandler combined = (GetDocumentVersionsCompletedEventHandler)(System.Delegate)System.Delegate.Combine(GetDocumentVersionsCompletedHandlerBeforeSet, value);
                    // Retries on contention, so no concurrent subscription is lost.
                    GetDocumentVersionsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ej, combined, GetDocumentVersionsCompletedHandlerBeforeSet);
                } while ((object)GetDocumentVersionsCompletedHandler != (object)GetDocumentVersionsCompletedHandlerBeforeSet);
            }
            remove {
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandler = this.ej;
                GetDocumentVersionsCompletedEventHandler GetDocumentVersionsCompletedHandlerBeforeSet;
                do {
                    GetDocumentVersionsCompletedHandlerBeforeSet = GetDocumentVersionsCompletedHandler;
                    // Removing the last handler leaves ej null.
                    GetDocumentVersionsCompletedEventHandler combined = (GetDocumentVersionsCompletedEventHandler)(System.Delegate.Remove(GetDocumentVersionsCompletedHandlerBeforeSet, value));
                    GetDocumentVersionsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ej, combined, GetDocumentVersionsCompletedHandlerBeforeSet);
                } while ((object)GetDocumentVersionsCompletedHandler != (object)GetDocumentVersionsCompletedHandlerBeforeSet);
            }
        }
        
        /// <summary>
        /// Raised when an asynchronous GetDocumentAbstract call finishes. Handlers are kept in ek.
        /// </summary>
        public event GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompleted {
            add {
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandler = this.ek;
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandlerBeforeSet;
                do {
                    GetDocumentAbstractCompletedHandlerBeforeSet = GetDocumentAbstractCompletedHandler;
                    GetDocumentAbstractCompletedEventHandler combined = (GetDocumentAbstractCompletedEventHandler)(System.Delegate)System.Delegate.Combine(GetDocumentAbstractCompletedHandlerBeforeSet, value);
                    // The swap on ek succeeds only if no other thread changed it since the read.
                    GetDocumentAbstractCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ek, combined, GetDocumentAbstractCompletedHandlerBeforeSet);
                } while ((object)GetDocumentAbstractCompletedHandler != (object)GetDocumentAbstractCompletedHandlerBeforeSet);
            }
            remove {
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandler = this.ek;
                GetDocumentAbstractCompletedEventHandler GetDocumentAbstractCompletedHandlerBeforeSet;
                do {
                    GetDocumentAbstractCompletedHandlerBeforeSet = GetDocumentAbstractCompletedHandler;
                    // Detaching an absent handler leaves ek unchanged.
                    GetDocumentAbstractCompletedEventHandler combined = (GetDocumentAbstractCompletedEventHandler)(System.Delegate.Remove(GetDocumentAbstractCompletedHandlerBeforeSet, value));
                    GetDocumentAbstractCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.ek, combined, GetDocumentAbstractCompletedHandlerBeforeSet);
                } while ((object)GetDocumentAbstractCompletedHandler != (object)GetDocumentAbstractCompletedHandlerBeforeSet);
            }
        }
    }
}
