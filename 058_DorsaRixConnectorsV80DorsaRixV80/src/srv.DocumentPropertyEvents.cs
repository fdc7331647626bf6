namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscription is lock-free. Each accessor reads the stored handler list, builds a new
        /// list, and publishes it only if no other thread replaced the list in the meantime.
        /// Otherwise it retries from the value that won.
        /// </summary>
        public event UpdateFolderPropertiesCompletedEventHandler UpdateFolderPropertiesCompleted {
            add {
                // Read the field once into a local. Every later step works on this snapshot, so a
                // concurrent change shows up as a failed exchange and is not lost.
                UpdateFolderPropertiesCompletedEventHandler e = this.fm;
                UpdateFolderPropertiesCompletedEventHandler @as;
                do {
                    // Record the list this attempt starts from. The exchange below publishes only
                    // if the field still holds exactly this instance.
                    @as = e;
                    // Delegates are immutable, so Combine returns a new list with value appended
                    // and leaves the snapshot untouched. Combine with a null snapshot returns
                    // value itself. Combine with a null value returns the snapshot unchanged, so
                    // the exchange succeeds at once and nothing changes.
                    UpdateFolderPropertiesCompletedEventHandler by = ((UpdateFolderPropertiesCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    // CompareExchange always returns the value the field held before the call. If
                    // that equals the snapshot, the new list was stored. If not, another thread
                    // won, and the returned value becomes the next snapshot without rereading the
                    // field.
                    e = System.Threading.Interlocked.CompareExchange(ref this.fm, by, @as);
                }
                while ((object)e != (object)@as);
            }
            // Removal uses the same retry loop as add, so an add and a remove racing on the same
            // event cannot overwrite each other.
            remove {
                // Start from a single read of the field. A concurrent add or remove between this
                // read and the exchange forces another pass.
                UpdateFolderPropertiesCompletedEventHandler e = this.fm;
                UpdateFolderPropertiesCompletedEventHandler @as;
                do {
                    @as = e;
                    // Delegate.Remove drops the last occurrence of value's invocation list. If the
                    // handler was subscribed twice, one removal leaves one copy. If it was never
                    // subscribed, the same instance comes back and the exchange just stores it
                    // again. Removing the only handler yields null.
                    UpdateFolderPropertiesCompletedEventHandler by = ((UpdateFolderPropertiesCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    // The swap succeeds only when the field still holds the snapshot. A list
                    // changed by another thread is never overwritten with a result built from
                    // stale data.
                    e = System.Threading.Interlocked.CompareExchange(ref this.fm, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern as above, on this event's own field. Every event must read and
        /// exchange the same field. Mixing fields between accessors would deliver completions to
        /// the wrong subscribers.
        /// </summary>
        public event UpdateDocumentPropertiesCompletedEventHandler UpdateDocumentPropertiesCompleted {
            add {
                UpdateDocumentPropertiesCompletedEventHandler e = this.fn;
                UpdateDocumentPropertiesCompletedEventHandler @as;
                do {
                    @as = e;
                    // Handlers run in subscription order, because Combine appends value after the
                    // existing list.
                    UpdateDocumentPropertiesCompletedEventHandler by = ((UpdateDocumentPropertiesCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fn, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                UpdateDocumentPropertiesCompletedEventHandler e = this.fn;
                UpdateDocumentPropertiesCompletedEventHandler @as;
                do {
                    @as = e;
                    // Remove matches by delegate equality, meaning the same target and method. A
                    // freshly created delegate for the same method on the same object therefore
                    // unsubscribes a handler added earlier.
                    UpdateDocumentPropertiesCompletedEventHandler by = ((UpdateDocumentPropertiesCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fn, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// The numbered name is a separate operation with its own handler type and field.
        /// Subscribing to UpdateDocumentPropertiesCompleted does not deliver this event's
        /// completions.
        /// </summary>
        public event UpdateDocumentProperties1CompletedEventHandler UpdateDocumentProperties1Completed {
            add {
                UpdateDocumentProperties1CompletedEventHandler e = this.fo;
                UpdateDocumentProperties1CompletedEventHandler @as;
                do {
                    @as = e;
                    UpdateDocumentProperties1CompletedEventHandler by = ((UpdateDocumentProperties1CompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    // Retry cost grows only with contention. Without contention the first exchange
                    // succeeds and the loop body runs once.
                    e = System.Threading.Interlocked.CompareExchange(ref this.fo, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                UpdateDocumentProperties1CompletedEventHandler e = this.fo;
                UpdateDocumentProperties1CompletedEventHandler @as;
                do {
                    @as = e;
                    UpdateDocumentProperties1CompletedEventHandler by = ((UpdateDocumentProperties1CompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fo, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pair, stored in its own field.
        /// </summary>
        public event UpdateDocumentTypeCompletedEventHandler UpdateDocumentTypeCompleted {
            add {
                UpdateDocumentTypeCompletedEventHandler e = this.fp;
                UpdateDocumentTypeCompletedEventHandler @as;
                do {
                    @as = e;
                    UpdateDocumentTypeCompletedEventHandler by = ((UpdateDocumentTypeCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fp, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                UpdateDocumentTypeCompletedEventHandler e = this.fp;
                UpdateDocumentTypeCompletedEventHandler @as;
                do {
                    @as = e;
                    UpdateDocumentTypeCompletedEventHandler by = ((UpdateDocumentTypeCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fp, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field and handler type.
        /// </summary>
        public event SubmitDocumentToFlowCompletedEventHandler SubmitDocumentToFlowCompleted {
            add {
                SubmitDocumentToFlowCompletedEventHandler e = this.fq;
                SubmitDocumentToFlowCompletedEventHandler @as;
                do {
                    @as = e;
                    // Adding the same handler twice is allowed. It will then be invoked twice per
                    // completion until it is removed twice.
                    SubmitDocumentToFlowCompletedEventHandler by = ((SubmitDocumentToFlowCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fq, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                SubmitDocumentToFlowCompletedEventHandler e = this.fq;
                SubmitDocumentToFlowCompletedEventHandler @as;
                do {
                    @as = e;
                    SubmitDocumentToFlowCompletedEventHandler by = ((SubmitDocumentToFlowCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fq, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Kept apart from SubmitDocumentToFlowCompleted. Each operation needs its own handler
        /// field.
        /// </summary>
        public event SubmitDocumentToFlow1CompletedEventHandler SubmitDocumentToFlow1Completed {
            add {
                SubmitDocumentToFlow1CompletedEventHandler e = this.fr;
                SubmitDocumentToFlow1CompletedEventHandler @as;
                do {
                    @as = e;
                    SubmitDocumentToFlow1CompletedEventHandler by = ((SubmitDocumentToFlow1CompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fr, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                SubmitDocumentToFlow1CompletedEventHandler e = this.fr;
                SubmitDocumentToFlow1CompletedEventHandler @as;
                do {
                    @as = e;
                    SubmitDocumentToFlow1CompletedEventHandler by = ((SubmitDocumentToFlow1CompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fr, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, on its own field.
        /// </summary>
        public event SetDocumentCompletionStatusCompletedEventHandler SetDocumentCompletionStatusCompleted {
            add {
                SetDocumentCompletionStatusCompletedEventHandler e = this.fs;
                SetDocumentCompletionStatusCompletedEventHandler @as;
                do {
                    @as = e;
                    // A null value leaves the list as it was. The single exchange then stores the
                    // same instance, and the loop ends.
                    SetDocumentCompletionStatusCompletedEventHandler by = ((SetDocumentCompletionStatusCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fs, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                SetDocumentCompletionStatusCompletedEventHandler e = this.fs;
                SetDocumentCompletionStatusCompletedEventHandler @as;
                do {
                    @as = e;
                    SetDocumentCompletionStatusCompletedEventHandler by = ((SetDocumentCompletionStatusCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fs, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetDocumentImportanceCompletedEventHandler SetDocumentImportanceCompleted {
            add {
                SetDocumentImportanceCompletedEventHandler e = this.ft;
                SetDocumentImportanceCompletedEventHandler @as;
                do {
                    @as = e;
                    SetDocumentImportanceCompletedEventHandler by = ((SetDocumentImportanceCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ft, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                SetDocumentImportanceCompletedEventHandler e = this.ft;
                SetDocumentImportanceCompletedEventHandler @as;
                do {
                    @as = e;
                    SetDocumentImportanceCompletedEventHandler by = ((SetDocumentImportanceCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ft, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field and handler type.
        /// </summary>
        public event GetFolderRandDScheduleCompletedEventHandler GetFolderRandDScheduleCompleted {
            add {
                GetFolderRandDScheduleCompletedEventHandler e = this.fu;
                GetFolderRandDScheduleCompletedEventHandler @as;
                do {
                    @as = e;
                    GetFolderRandDScheduleCompletedEventHandler by = ((GetFolderRandDScheduleCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fu, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetFolderRandDScheduleCompletedEventHandler e = this.fu;
                GetFolderRandDScheduleCompletedEventHandler @as;
                do {
                    @as = e;
                    GetFolderRandDScheduleCompletedEventHandler by = ((GetFolderRandDScheduleCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fu, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetDocumentRandDScheduleCompletedEventHandler GetDocumentRandDScheduleCompleted {
            add {
                GetDocumentRandDScheduleCompletedEventHandler e = this.fv;
                GetDocumentRandDScheduleCompletedEventHandler @as;
                do {
                    @as = e;
                    GetDocumentRandDScheduleCompletedEventHandler by = ((GetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fv, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetDocumentRandDScheduleCompletedEventHandler e = this.fv;
                GetDocumentRandDScheduleCompletedEventHandler @as;
                do {
                    @as = e;
                    GetDocumentRandDScheduleCompletedEventHandler by = ((GetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fv, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetDocumentRandDScheduleCompletedEventHandler SetDocumentRandDScheduleCompleted {
            add {
                SetDocumentRandDScheduleCompletedEventHandler e = this.fw;
                SetDocumentRandDScheduleCompletedEventHandler @as;
                do {
                    @as = e;
                    SetDocumentRandDScheduleCompletedEventHandler by = ((SetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fw, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                SetDocumentRandDScheduleCompletedEventHandler e = this.fw;
                SetDocumentRandDScheduleCompletedEventHandler @as;
                do {
                    @as = e;
                    SetDocumentRandDScheduleCompletedEventHandler by = ((SetDocumentRandDScheduleCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fw, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetDocumentRetentionCompletedEventHandler SetDocumentRetentionCompleted {
            add {
                SetDocumentRetentionCompletedEventHandler e = this.fx;
                SetDocumentRetentionCompletedEventHandler @as;
                do {
                    @as = e;
                    SetDocumentRetentionCompletedEventHandler by = ((SetDocumentRetentionCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fx, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                SetDocumentRetentionCompletedEventHandler e = this.fx;
                SetDocumentRetentionCompletedEventHandler @as;
                do {
                    @as = e;
                    SetDocumentRetentionCompletedEventHandler by = ((SetDocumentRetentionCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fx, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event UpdateDocumentKeywordsCompletedEventHandler UpdateDocumentKeywordsCompleted {
            add {
                UpdateDocumentKeywordsCompletedEventHandler e = this.fy;
                UpdateDocumentKeywordsCompletedEventHandler @as;
                do {
                    @as = e;
                    UpdateDocumentKeywordsCompletedEventHandler by = ((UpdateDocumentKeywordsCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fy, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                UpdateDocumentKeywordsCompletedEventHandler e = this.fy;
                UpdateDocumentKeywordsCompletedEventHandler @as;
                do {
                    @as = e;
                    UpdateDocumentKeywordsCompletedEventHandler by = ((UpdateDocumentKeywordsCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fy, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetAccessListCompletedEventHandler GetAccessListCompleted {
            add {
                GetAccessListCompletedEventHandler e = this.fz;
                GetAccessListCompletedEventHandler @as;
                do {
                    @as = e;
                    GetAccessListCompletedEventHandler by = ((GetAccessListCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    // If two threads add at once, one exchange fails. That thread retries with the
                    // winner's list, so both handlers end up subscribed.
                    e = System.Threading.Interlocked.CompareExchange(ref this.fz, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetAccessListCompletedEventHandler e = this.fz;
                GetAccessListCompletedEventHandler @as;
                do {
                    @as = e;
                    GetAccessListCompletedEventHandler by = ((GetAccessListCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.fz, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetAccessListHistoryCompletedEventHandler GetAccessListHistoryCompleted {
            add {
                GetAccessListHistoryCompletedEventHandler e = this.ga;
                GetAccessListHistoryCompletedEventHandler @as;
                do {
                    @as = e;
                    GetAccessListHistoryCompletedEventHandler by = ((GetAccessListHistoryCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ga, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetAccessListHistoryCompletedEventHandler e = this.ga;
                GetAccessListHistoryCompletedEventHandler @as;
                do {
                    @as = e;
                    GetAccessListHistoryCompletedEventHandler by = ((GetAccessListHistoryCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ga, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event SetAccessListCompletedEventHandler SetAccessListCompleted {
            add {
                SetAccessListCompletedEventHandler e = this.gb;
                SetAccessListCompletedEventHandler @as;
                do {
                    @as = e;
                    SetAccessListCompletedEventHandler by = ((SetAccessListCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gb, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                SetAccessListCompletedEventHandler e = this.gb;
                SetAccessListCompletedEventHandler @as;
                do {
                    @as = e;
                    SetAccessListCompletedEventHandler by = ((SetAccessListCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gb, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event ApplyInheritedAccessListCompletedEventHandler ApplyInheritedAccessListCompleted {
            add {
                ApplyInheritedAccessListCompletedEventHandler e = this.gc;
                ApplyInheritedAccessListCompletedEventHandler @as;
                do {
                    @as = e;
                    ApplyInheritedAccessListCompletedEventHandler by = ((ApplyInheritedAccessListCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gc, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                ApplyInheritedAccessListCompletedEventHandler e = this.gc;
                ApplyInheritedAccessListCompletedEventHandler @as;
                do {
                    @as = e;
                    ApplyInheritedAccessListCompletedEventHandler by = ((ApplyInheritedAccessListCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gc, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event DocumentExistsCompletedEventHandler DocumentExistsCompleted {
            add {
                DocumentExistsCompletedEventHandler e = this.gd;
                DocumentExistsCompletedEventHandler @as;
                do {
                    @as = e;
                    DocumentExistsCompletedEventHandler by = ((DocumentExistsCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gd, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                DocumentExistsCompletedEventHandler e = this.gd;
                DocumentExistsCompletedEventHandler @as;
                do {
                    @as = e;
                    DocumentExistsCompletedEventHandler by = ((DocumentExistsCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gd, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Separate from DocumentExistsCompleted, with its own handler field.
        /// </summary>
        public event DocumentExists1CompletedEventHandler DocumentExists1Completed {
            add {
                DocumentExists1CompletedEventHandler e = this.ge;
                DocumentExists1CompletedEventHandler @as;
                do {
                    @as = e;
                    DocumentExists1CompletedEventHandler by = ((DocumentExists1CompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ge, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                DocumentExists1CompletedEventHandler e = this.ge;
                DocumentExists1CompletedEventHandler @as;
                do {
                    @as = e;
                    DocumentExists1CompletedEventHandler by = ((DocumentExists1CompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ge, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetDocumentsCompletedEventHandler GetDocumentsCompleted {
            add {
                GetDocumentsCompletedEventHandler e = this.gf;
                GetDocumentsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetDocumentsCompletedEventHandler by = ((GetDocumentsCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gf, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetDocumentsCompletedEventHandler e = this.gf;
                GetDocumentsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetDocumentsCompletedEventHandler by = ((GetDocumentsCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gf, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetSubscriptionsCompletedEventHandler GetSubscriptionsCompleted {
            add {
                GetSubscriptionsCompletedEventHandler e = this.gg;
                GetSubscriptionsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetSubscriptionsCompletedEventHandler by = ((GetSubscriptionsCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gg, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetSubscriptionsCompletedEventHandler e = this.gg;
                GetSubscriptionsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetSubscriptionsCompletedEventHandler by = ((GetSubscriptionsCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gg, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted {
            add {
                GetFavoritesCompletedEventHandler e = this.gh;
                GetFavoritesCompletedEventHandler @as;
                do {
                    @as = e;
                    GetFavoritesCompletedEventHandler by = ((GetFavoritesCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gh, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetFavoritesCompletedEventHandler e = this.gh;
                GetFavoritesCompletedEventHandler @as;
                do {
                    @as = e;
                    GetFavoritesCompletedEventHandler by = ((GetFavoritesCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gh, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetMyDocumentsAndFoldersCompletedEventHandler GetMyDocumentsAndFoldersCompleted {
            add {
                GetMyDocumentsAndFoldersCompletedEventHandler e = this.gi;
                GetMyDocumentsAndFoldersCompletedEventHandler @as;
                do {
                    @as = e;
                    GetMyDocumentsAndFoldersCompletedEventHandler by = ((GetMyDocumentsAndFoldersCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gi, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetMyDocumentsAndFoldersCompletedEventHandler e = this.gi;
                GetMyDocumentsAndFoldersCompletedEventHandler @as;
                do {
                    @as = e;
                    GetMyDocumentsAndFoldersCompletedEventHandler by = ((GetMyDocumentsAndFoldersCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gi, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetCheckedoutDocumentsCompletedEventHandler GetCheckedoutDocumentsCompleted {
            add {
                GetCheckedoutDocumentsCompletedEventHandler e = this.gj;
                GetCheckedoutDocumentsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetCheckedoutDocumentsCompletedEventHandler by = ((GetCheckedoutDocumentsCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gj, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetCheckedoutDocumentsCompletedEventHandler e = this.gj;
                GetCheckedoutDocumentsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetCheckedoutDocumentsCompletedEventHandler by = ((GetCheckedoutDocumentsCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gj, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same pattern, with its own field.
        /// </summary>
        public event GetRecentDocumentsCompletedEventHandler GetRecentDocumentsCompleted {
            add {
                GetRecentDocumentsCompletedEventHandler e = this.gk;
                GetRecentDocumentsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetRecentDocumentsCompletedEventHandler by = ((GetRecentDocumentsCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gk, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetRecentDocumentsCompletedEventHandler e = this.gk;
                GetRecentDocumentsCompletedEventHandler @as;
                do {
                    @as = e;
                    GetRecentDocumentsCompletedEventHandler by = ((GetRecentDocumentsCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gk, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern, with its own field. Raising code that reads the field
        /// once gets a consistent list even while subscriptions change.
        /// </summary>
        public event GetDownloadQueCompletedEventHandler GetDownloadQueCompleted {
            add {
                GetDownloadQueCompletedEventHandler e = this.gl;
                GetDownloadQueCompletedEventHandler @as;
                do {
                    @as = e;
                    GetDownloadQueCompletedEventHandler by = ((GetDownloadQueCompletedEventHandler)(System.Delegate.Combine(@as, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.gl, by, @as);
                }
                while ((object)e != (object)@as);
            }
            remove {
                GetDownloadQueCompletedEventHandler e = this.gl;
                GetDownloadQueCompletedEventHandler @as;
                do {
                    @as = e;
                    GetDownloadQueCompletedEventHandler by = ((GetDownloadQueCompletedEventHandler)(System.Delegate.Remove(@as, value)));
                    // A null result means no subscribers remain for this event.
                    e = System.Threading.Interlocked.CompareExchange(ref this.gl, by, @as);
                }
                while ((object)e != (object)@as);
            }
        }
    }
}
