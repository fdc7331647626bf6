namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetFolderStatisticsCompletedEventHandler GetFolderStatisticsCompleted {
            // The add accessor swaps the handler field without a lock, so concurrent subscribers
            // on different threads cannot lose each other's handlers.
            add {
                // Take a snapshot of the current list. Delegates are immutable, so this snapshot
                // stays valid even if another thread changes the field.
                GetFolderStatisticsCompletedEventHandler h = this.ad;
                GetFolderStatisticsCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Combine builds a new invocation list and leaves the snapshot untouched. A
                    // null snapshot yields just the value, and a null value yields the snapshot.
                    // Adding the same handler twice puts it in the list twice, so it runs twice
                    // per completion.
                    GetFolderStatisticsCompletedEventHandler h3 = (GetFolderStatisticsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // The field is written only if it still holds the snapshot. CompareExchange
                    // returns what the field held before, so a different result means another
                    // thread won the race and this loop must rebuild from that newer list.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ad, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // The remove accessor uses the same compare-and-swap retry as add, so an unsubscribe
            // racing a subscribe keeps both changes.
            remove {
                GetFolderStatisticsCompletedEventHandler h = this.ad;
                GetFolderStatisticsCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Remove drops only the last occurrence of the value, so a handler added twice
                    // needs two removals. If the value is not in the list, the result is the
                    // snapshot itself and the swap leaves the field as it was. Removing the only
                    // handler leaves null.
                    GetFolderStatisticsCompletedEventHandler h3 = (GetFolderStatisticsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    // When the swap succeeds, h equals h2 and the loop ends. When another thread
                    // has changed the field first, h holds that newer list and the removal is
                    // redone against it.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ad, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event getApplicationParametersCompletedEventHandler getApplicationParametersCompleted {
            // Uses the same lock-free scheme as the folder statistics event. Each retry rebuilds
            // the combined list from the value the failed swap returned, so no subscriber is
            // dropped.
            add {
                getApplicationParametersCompletedEventHandler h = this.ae;
                getApplicationParametersCompletedEventHandler h2;
                do {
                    h2 = h;
                    getApplicationParametersCompletedEventHandler h3 = (getApplicationParametersCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // This succeeds only when the field still equals the snapshot. Delegates
                    // compare by reference in the loop test, so two equal but distinct lists never
                    // count as a match.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ae, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Removing a handler that was never added ends after one pass, because the field is
            // exchanged for the same reference it already holds.
            remove {
                getApplicationParametersCompletedEventHandler h = this.ae;
                getApplicationParametersCompletedEventHandler h2;
                do {
                    h2 = h;
                    getApplicationParametersCompletedEventHandler h3 = (getApplicationParametersCompletedEventHandler)System.Delegate.Remove(h2, value);
                    // A null result here means the event has no subscribers left. Anything raising
                    // the event has to check for null.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ae, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event CreateDomainCompletedEventHandler CreateDomainCompleted {
            // The loop test compares references after casting to object. The delegate equality
            // operator compares invocation lists by content, so it could report a match even after
            // another thread had swapped in a new list.
            add {
                CreateDomainCompletedEventHandler h = this.af;
                CreateDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Each pass allocates a fresh delegate. Under contention a failed pass just
                    // discards it, so nothing shared is changed until the swap succeeds.
                    CreateDomainCompletedEventHandler h3 = (CreateDomainCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.af, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // A removal here can retry as many times as other threads change the field in between.
            // Each retry works from the latest list.
            remove {
                CreateDomainCompletedEventHandler h = this.af;
                CreateDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    CreateDomainCompletedEventHandler h3 = (CreateDomainCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.af, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event DeleteDomainCompletedEventHandler DeleteDomainCompleted {
            // The same add loop guards the delete-domain completion field.
            add {
                DeleteDomainCompletedEventHandler h = this.ag;
                DeleteDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    // Adding a null value changes nothing. The swap still runs and writes back the
                    // same reference.
                    DeleteDomainCompletedEventHandler h3 = (DeleteDomainCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ag, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Removal uses the same retry rule as every other event in this class.
            remove {
                DeleteDomainCompletedEventHandler h = this.ag;
                DeleteDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    DeleteDomainCompletedEventHandler h3 = (DeleteDomainCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ag, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetDomainsCompletedEventHandler GetDomainsCompleted {
            // Subscriptions to the domain list completion go through the same swap.
            add {
                GetDomainsCompletedEventHandler h = this.ah;
                GetDomainsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetDomainsCompletedEventHandler h3 = (GetDomainsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    // The old value returned by the exchange is the value compared below.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ah, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Removal goes through the same compare-and-swap.
            remove {
                GetDomainsCompletedEventHandler h = this.ah;
                GetDomainsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetDomainsCompletedEventHandler h3 = (GetDomainsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ah, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetMemberDomainsCompletedEventHandler GetMemberDomainsCompleted {
            // Member domains completion uses the same lock-free add as the other events.
            add {
                GetMemberDomainsCompletedEventHandler h = this.ai;
                GetMemberDomainsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetMemberDomainsCompletedEventHandler h3 = (GetMemberDomainsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ai, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Member domains completion uses the same lock-free removal.
            remove {
                GetMemberDomainsCompletedEventHandler h = this.ai;
                GetMemberDomainsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetMemberDomainsCompletedEventHandler h3 = (GetMemberDomainsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ai, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetDomainCompletedEventHandler GetDomainCompleted {
            // Single-domain completion uses the same lock-free add as the other events.
            add {
                GetDomainCompletedEventHandler h = this.aj;
                GetDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetDomainCompletedEventHandler h3 = (GetDomainCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.aj, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Single-domain completion uses the same lock-free removal.
            remove {
                GetDomainCompletedEventHandler h = this.aj;
                GetDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetDomainCompletedEventHandler h3 = (GetDomainCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.aj, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event UpdateDomainCompletedEventHandler UpdateDomainCompleted {
            // Update-domain completion uses the same lock-free add.
            add {
                UpdateDomainCompletedEventHandler h = this.ak;
                UpdateDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    UpdateDomainCompletedEventHandler h3 = (UpdateDomainCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ak, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Update-domain completion uses the same lock-free removal.
            remove {
                UpdateDomainCompletedEventHandler h = this.ak;
                UpdateDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    UpdateDomainCompletedEventHandler h3 = (UpdateDomainCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ak, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event ArchiveDomainCompletedEventHandler ArchiveDomainCompleted {
            // Archive completion uses the same lock-free add.
            add {
                ArchiveDomainCompletedEventHandler h = this.al;
                ArchiveDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    ArchiveDomainCompletedEventHandler h3 = (ArchiveDomainCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.al, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Archive completion uses the same lock-free removal.
            remove {
                ArchiveDomainCompletedEventHandler h = this.al;
                ArchiveDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    ArchiveDomainCompletedEventHandler h3 = (ArchiveDomainCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.al, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event UnarchiveDomainCompletedEventHandler UnarchiveDomainCompleted {
            // Unarchive completion uses the same lock-free add.
            add {
                UnarchiveDomainCompletedEventHandler h = this.am;
                UnarchiveDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    UnarchiveDomainCompletedEventHandler h3 = (UnarchiveDomainCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.am, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Unarchive completion uses the same lock-free removal.
            remove {
                UnarchiveDomainCompletedEventHandler h = this.am;
                UnarchiveDomainCompletedEventHandler h2;
                do {
                    h2 = h;
                    UnarchiveDomainCompletedEventHandler h3 = (UnarchiveDomainCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.am, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event DomainExistsCompletedEventHandler DomainExistsCompleted {
            // The domain existence check completion uses the same lock-free add.
            add {
                DomainExistsCompletedEventHandler h = this.an;
                DomainExistsCompletedEventHandler h2;
                do {
                    h2 = h;
                    DomainExistsCompletedEventHandler h3 = (DomainExistsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.an, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // The domain existence check completion uses the same lock-free removal.
            remove {
                DomainExistsCompletedEventHandler h = this.an;
                DomainExistsCompletedEventHandler h2;
                do {
                    h2 = h;
                    DomainExistsCompletedEventHandler h3 = (DomainExistsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.an, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event CreateFlowDefCompletedEventHandler CreateFlowDefCompleted {
            // Workflow definition creation uses the same lock-free add. Its field is separate from
            // the one behind the numbered overload's event below.
            add {
                CreateFlowDefCompletedEventHandler h = this.ao;
                CreateFlowDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    CreateFlowDefCompletedEventHandler h3 = (CreateFlowDefCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ao, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            remove {
                CreateFlowDefCompletedEventHandler h = this.ao;
                CreateFlowDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    CreateFlowDefCompletedEventHandler h3 = (CreateFlowDefCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ao, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event CreateFlowDef1CompletedEventHandler CreateFlowDef1Completed {
            // This event has its own field, so handlers added here never fire for
            // CreateFlowDefCompleted, and the reverse also holds.
            add {
                CreateFlowDef1CompletedEventHandler h = this.ap;
                CreateFlowDef1CompletedEventHandler h2;
                do {
                    h2 = h;
                    CreateFlowDef1CompletedEventHandler h3 = (CreateFlowDef1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ap, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            remove {
                CreateFlowDef1CompletedEventHandler h = this.ap;
                CreateFlowDef1CompletedEventHandler h2;
                do {
                    h2 = h;
                    CreateFlowDef1CompletedEventHandler h3 = (CreateFlowDef1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ap, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event AddFlowStepDefCompletedEventHandler AddFlowStepDefCompleted {
            // Step definition completion uses the same lock-free add. Its field is separate from
            // the one behind the numbered overload's event.
            add {
                AddFlowStepDefCompletedEventHandler h = this.aq;
                AddFlowStepDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    AddFlowStepDefCompletedEventHandler h3 = (AddFlowStepDefCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.aq, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            remove {
                AddFlowStepDefCompletedEventHandler h = this.aq;
                AddFlowStepDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    AddFlowStepDefCompletedEventHandler h3 = (AddFlowStepDefCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.aq, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event AddFlowStepDef1CompletedEventHandler AddFlowStepDef1Completed {
            // This event keeps its own handler list, apart from AddFlowStepDefCompleted.
            add {
                AddFlowStepDef1CompletedEventHandler h = this.ar;
                AddFlowStepDef1CompletedEventHandler h2;
                do {
                    h2 = h;
                    AddFlowStepDef1CompletedEventHandler h3 = (AddFlowStepDef1CompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ar, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            remove {
                AddFlowStepDef1CompletedEventHandler h = this.ar;
                AddFlowStepDef1CompletedEventHandler h2;
                do {
                    h2 = h;
                    AddFlowStepDef1CompletedEventHandler h3 = (AddFlowStepDef1CompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ar, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event AddFlowTaskDefCompletedEventHandler AddFlowTaskDefCompleted {
            // Task definition completion uses the same lock-free add.
            add {
                AddFlowTaskDefCompletedEventHandler h = this.at;
                AddFlowTaskDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    AddFlowTaskDefCompletedEventHandler h3 = (AddFlowTaskDefCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.at, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Task definition completion uses the same lock-free removal.
            remove {
                AddFlowTaskDefCompletedEventHandler h = this.at;
                AddFlowTaskDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    AddFlowTaskDefCompletedEventHandler h3 = (AddFlowTaskDefCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.at, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetDomainFlowsCompletedEventHandler GetDomainFlowsCompleted {
            // Domain workflow listing completion uses the same lock-free add.
            add {
                GetDomainFlowsCompletedEventHandler h = this.au;
                GetDomainFlowsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetDomainFlowsCompletedEventHandler h3 = (GetDomainFlowsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.au, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Domain workflow listing completion uses the same lock-free removal.
            remove {
                GetDomainFlowsCompletedEventHandler h = this.au;
                GetDomainFlowsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetDomainFlowsCompletedEventHandler h3 = (GetDomainFlowsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.au, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetFolderFlowsCompletedEventHandler GetFolderFlowsCompleted {
            // Folder workflow listing completion uses the same lock-free add.
            add {
                GetFolderFlowsCompletedEventHandler h = this.av;
                GetFolderFlowsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderFlowsCompletedEventHandler h3 = (GetFolderFlowsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.av, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Folder workflow listing completion uses the same lock-free removal.
            remove {
                GetFolderFlowsCompletedEventHandler h = this.av;
                GetFolderFlowsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFolderFlowsCompletedEventHandler h3 = (GetFolderFlowsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.av, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetFlowDefCompletedEventHandler GetFlowDefCompleted {
            // Single workflow definition completion uses the same lock-free add.
            add {
                GetFlowDefCompletedEventHandler h = this.aw;
                GetFlowDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFlowDefCompletedEventHandler h3 = (GetFlowDefCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.aw, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Single workflow definition completion uses the same lock-free removal.
            remove {
                GetFlowDefCompletedEventHandler h = this.aw;
                GetFlowDefCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetFlowDefCompletedEventHandler h3 = (GetFlowDefCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.aw, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetPublishingRequirementsCompletedEventHandler GetPublishingRequirementsCompleted {
            // Publishing requirements completion uses the same lock-free add.
            add {
                GetPublishingRequirementsCompletedEventHandler h = this.ax;
                GetPublishingRequirementsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPublishingRequirementsCompletedEventHandler h3 = (GetPublishingRequirementsCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ax, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Publishing requirements completion uses the same lock-free removal.
            remove {
                GetPublishingRequirementsCompletedEventHandler h = this.ax;
                GetPublishingRequirementsCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetPublishingRequirementsCompletedEventHandler h3 = (GetPublishingRequirementsCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ax, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetAllUsersCompletedEventHandler GetAllUsersCompleted {
            // All-users completion uses the same lock-free add.
            add {
                GetAllUsersCompletedEventHandler h = this.ay;
                GetAllUsersCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetAllUsersCompletedEventHandler h3 = (GetAllUsersCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ay, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // All-users completion uses the same lock-free removal.
            remove {
                GetAllUsersCompletedEventHandler h = this.ay;
                GetAllUsersCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetAllUsersCompletedEventHandler h3 = (GetAllUsersCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ay, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetCoWorkersCompletedEventHandler GetCoWorkersCompleted {
            // Co-worker listing completion uses the same lock-free add.
            add {
                GetCoWorkersCompletedEventHandler h = this.az;
                GetCoWorkersCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetCoWorkersCompletedEventHandler h3 = (GetCoWorkersCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.az, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Co-worker listing completion uses the same lock-free removal.
            remove {
                GetCoWorkersCompletedEventHandler h = this.az;
                GetCoWorkersCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetCoWorkersCompletedEventHandler h3 = (GetCoWorkersCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.az, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event GetUserCompletedEventHandler GetUserCompleted {
            // Single-user completion uses the same lock-free add.
            add {
                GetUserCompletedEventHandler h = this.ba;
                GetUserCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetUserCompletedEventHandler h3 = (GetUserCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ba, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Single-user completion uses the same lock-free removal.
            remove {
                GetUserCompletedEventHandler h = this.ba;
                GetUserCompletedEventHandler h2;
                do {
                    h2 = h;
                    GetUserCompletedEventHandler h3 = (GetUserCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.ba, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event CreateUserCompletedEventHandler CreateUserCompleted {
            // User creation completion uses the same lock-free add.
            add {
                CreateUserCompletedEventHandler h = this.bb;
                CreateUserCompletedEventHandler h2;
                do {
                    h2 = h;
                    CreateUserCompletedEventHandler h3 = (CreateUserCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bb, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // User creation completion uses the same lock-free removal.
            remove {
                CreateUserCompletedEventHandler h = this.bb;
                CreateUserCompletedEventHandler h2;
                do {
                    h2 = h;
                    CreateUserCompletedEventHandler h3 = (CreateUserCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bb, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event UpdateUserProfileCompletedEventHandler UpdateUserProfileCompleted {
            // Profile update completion uses the same lock-free add.
            add {
                UpdateUserProfileCompletedEventHandler h = this.bc;
                UpdateUserProfileCompletedEventHandler h2;
                do {
                    h2 = h;
                    UpdateUserProfileCompletedEventHandler h3 = (UpdateUserProfileCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bc, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Profile update completion uses the same lock-free removal.
            remove {
                UpdateUserProfileCompletedEventHandler h = this.bc;
                UpdateUserProfileCompletedEventHandler h2;
                do {
                    h2 = h;
                    UpdateUserProfileCompletedEventHandler h3 = (UpdateUserProfileCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bc, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event ChangeUserStatusCompletedEventHandler ChangeUserStatusCompleted {
            // Status change completion uses the same lock-free add.
            add {
                ChangeUserStatusCompletedEventHandler h = this.bd;
                ChangeUserStatusCompletedEventHandler h2;
                do {
                    h2 = h;
                    ChangeUserStatusCompletedEventHandler h3 = (ChangeUserStatusCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bd, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Status change completion uses the same lock-free removal.
            remove {
                ChangeUserStatusCompletedEventHandler h = this.bd;
                ChangeUserStatusCompletedEventHandler h2;
                do {
                    h2 = h;
                    ChangeUserStatusCompletedEventHandler h3 = (ChangeUserStatusCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bd, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted {
            // Password change completion uses the same lock-free add.
            add {
                ChangeUserPasswordCompletedEventHandler h = this.be;
                ChangeUserPasswordCompletedEventHandler h2;
                do {
                    h2 = h;
                    ChangeUserPasswordCompletedEventHandler h3 = (ChangeUserPasswordCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.be, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Password change completion uses the same lock-free removal.
            remove {
                ChangeUserPasswordCompletedEventHandler h = this.be;
                ChangeUserPasswordCompletedEventHandler h2;
                do {
                    h2 = h;
                    ChangeUserPasswordCompletedEventHandler h3 = (ChangeUserPasswordCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.be, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        
        /// <remarks/>
        public event UpdateUserEmailCompletedEventHandler UpdateUserEmailCompleted {
            // Email update completion uses the same lock-free add.
            add {
                UpdateUserEmailCompletedEventHandler h = this.bf;
                UpdateUserEmailCompletedEventHandler h2;
                do {
                    h2 = h;
                    UpdateUserEmailCompletedEventHandler h3 = (UpdateUserEmailCompletedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bf, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Email update completion uses the same lock-free removal. As with every event here,
            // removing a handler that is not subscribed leaves the list as it was and throws
            // nothing.
            remove {
                UpdateUserEmailCompletedEventHandler h = this.bf;
                UpdateUserEmailCompletedEventHandler h2;
                do {
                    h2 = h;
                    UpdateUserEmailCompletedEventHandler h3 = (UpdateUserEmailCompletedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.bf, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
    }
}
