namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public srv() {
            // The endpoint comes from application settings. Whether the initial URL points at the
            // local file system decides the credential mode below.
            this.Url = global::DorsaRix.Connectors.V80.Properties.Settings.Default.DorsaRix_Connector_WebServiceV80_DorsaRixV80_srv;
            // For a local file-system endpoint, default credentials are switched on but recorded
            // as not explicitly chosen. A later move to a remote URL may then switch them off
            // again.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // This must come after the assignment on the line above. The UseDefaultCredentials
                // setter marks the value as explicit, so this line resets that mark back to false.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // A non-local starting URL counts as an explicit credential choice. From then on,
                // changing Url never alters UseDefaultCredentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are dropped only when all three conditions hold: the current
                // URL is local, credentials were not set explicitly, and the new URL is not local.
                // The test reads base.Url, so it must run before the assignment below replaces it.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes to base directly so the explicit-setting flag stays false. Going
                    // through this class's own setter would mark the choice as explicit and block
                    // later automatic changes.
                    base.UseDefaultCredentials = false;
                }
                // This is assigned after the credential check so the check still sees the old URL.
                // Example: local → remote with no explicit choice turns default credentials off.
                // Remote → local changes nothing.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any caller assignment, even to the value already in effect, makes the choice
                // explicit. After that, Url changes leave credentials alone.
                base.UseDefaultCredentials = value;
                // Once this flag is true, nothing in this class resets it. Only the constructor's
                // local-URL branch sets it to false.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event UploadTiffAsPDFCompletedEventHandler UploadTiffAsPDFCompleted {
            // This subscribes without a lock. Delegates are immutable, so Combine builds a new
            // list, and CompareExchange stores it only if field c still holds the list that was
            // read. If another thread changed c in between, the loop retries with the newer list,
            // so no concurrent subscription is lost.
            add {
                // c is read once before the loop. Every later retry takes its starting value from
                // what CompareExchange returned.
                UploadTiffAsPDFCompletedEventHandler current = c, previous;
                do {
                    previous = current;
                    // CompareExchange returns the value c held before the call. If that equals
                    // previous, the swap happened and the loop ends.
                    current = Interlocked.CompareExchange(ref c, (UploadTiffAsPDFCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Unsubscribing uses the same retry pattern as add. Removing a handler that was never
            // added leaves the list unchanged, and the loop still ends after one pass. Removing
            // the last handler leaves c null.
            remove {
                UploadTiffAsPDFCompletedEventHandler current = c, previous;
                do {
                    previous = current;
                    // Delegate.Remove takes off only the last occurrence of value. A handler added
                    // twice must be removed twice.
                    current = Interlocked.CompareExchange(ref c, (UploadTiffAsPDFCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadTiffAsPDFWithHandlerCompletedEventHandler UploadTiffAsPDFWithHandlerCompleted {
            // Same lock-free add as UploadTiffAsPDFCompleted, with d as the storage field. A null
            // value combines to the unchanged list.
            add {
                UploadTiffAsPDFWithHandlerCompletedEventHandler current = d, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref d, (UploadTiffAsPDFWithHandlerCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to d.
            remove {
                UploadTiffAsPDFWithHandlerCompletedEventHandler current = d, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref d, (UploadTiffAsPDFWithHandlerCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandlerCompletedEventHandler UploadDocumentWithHandlerCompleted {
            // This uses the same compare-and-retry pattern, applied to f. Each event in this class
            // has its own field, so contention on one never forces retries on another.
            add {
                UploadDocumentWithHandlerCompletedEventHandler current = f, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref f, (UploadDocumentWithHandlerCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to f.
            remove {
                UploadDocumentWithHandlerCompletedEventHandler current = f, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref f, (UploadDocumentWithHandlerCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandler1CompletedEventHandler UploadDocumentWithHandler1Completed {
            // This uses the same compare-and-retry subscription, applied to g.
            add {
                UploadDocumentWithHandler1CompletedEventHandler current = g, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref g, (UploadDocumentWithHandler1CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to g.
            remove {
                UploadDocumentWithHandler1CompletedEventHandler current = g, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref g, (UploadDocumentWithHandler1CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandler2CompletedEventHandler UploadDocumentWithHandler2Completed {
            // This uses the same compare-and-retry subscription, applied to h.
            add {
                UploadDocumentWithHandler2CompletedEventHandler current = h, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref h, (UploadDocumentWithHandler2CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to h.
            remove {
                UploadDocumentWithHandler2CompletedEventHandler current = h, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref h, (UploadDocumentWithHandler2CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandler3CompletedEventHandler UploadDocumentWithHandler3Completed {
            // This uses the same compare-and-retry subscription, applied to i.
            add {
                UploadDocumentWithHandler3CompletedEventHandler current = i, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref i, (UploadDocumentWithHandler3CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to i.
            remove {
                UploadDocumentWithHandler3CompletedEventHandler current = i, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref i, (UploadDocumentWithHandler3CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event UploadNewDocumentWidthHandlerCompletedEventHandler UploadNewDocumentWidthHandlerCompleted {
            // This uses the same compare-and-retry subscription, applied to j.
            add {
                UploadNewDocumentWidthHandlerCompletedEventHandler current = j, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref j, (UploadNewDocumentWidthHandlerCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to j.
            remove {
                UploadNewDocumentWidthHandlerCompletedEventHandler current = j, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref j, (UploadNewDocumentWidthHandlerCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event UploadDocumentCompletedEventHandler UploadDocumentCompleted {
            // This uses the same compare-and-retry subscription, applied to k.
            add {
                UploadDocumentCompletedEventHandler current = k, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref k, (UploadDocumentCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to k.
            remove {
                UploadDocumentCompletedEventHandler current = k, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref k, (UploadDocumentCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument1CompletedEventHandler UploadDocument1Completed {
            // This uses the same compare-and-retry subscription, applied to l.
            add {
                UploadDocument1CompletedEventHandler current = l, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref l, (UploadDocument1CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to l.
            remove {
                UploadDocument1CompletedEventHandler current = l, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref l, (UploadDocument1CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument2CompletedEventHandler UploadDocument2Completed {
            // This uses the same compare-and-retry subscription, applied to m.
            add {
                UploadDocument2CompletedEventHandler current = m, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref m, (UploadDocument2CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to m.
            remove {
                UploadDocument2CompletedEventHandler current = m, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref m, (UploadDocument2CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument3CompletedEventHandler UploadDocument3Completed {
            // This uses the same compare-and-retry subscription, applied to n.
            add {
                UploadDocument3CompletedEventHandler current = n, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref n, (UploadDocument3CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to n.
            remove {
                UploadDocument3CompletedEventHandler current = n, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref n, (UploadDocument3CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument4CompletedEventHandler UploadDocument4Completed {
            // This uses the same compare-and-retry subscription, applied to o.
            add {
                UploadDocument4CompletedEventHandler current = o, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref o, (UploadDocument4CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to o.
            remove {
                UploadDocument4CompletedEventHandler current = o, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref o, (UploadDocument4CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event RegisterEmailCompletedEventHandler RegisterEmailCompleted {
            // This uses the same compare-and-retry subscription, applied to p.
            add {
                RegisterEmailCompletedEventHandler current = p, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref p, (RegisterEmailCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to p.
            remove {
                RegisterEmailCompletedEventHandler current = p, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref p, (RegisterEmailCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event RegisterEmail1CompletedEventHandler RegisterEmail1Completed {
            // This uses the same compare-and-retry subscription, applied to q.
            add {
                RegisterEmail1CompletedEventHandler current = q, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref q, (RegisterEmail1CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to q.
            remove {
                RegisterEmail1CompletedEventHandler current = q, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref q, (RegisterEmail1CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event RegisterEmail2CompletedEventHandler RegisterEmail2Completed {
            // This uses the same compare-and-retry subscription, applied to r.
            add {
                RegisterEmail2CompletedEventHandler current = r, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref r, (RegisterEmail2CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to r.
            remove {
                RegisterEmail2CompletedEventHandler current = r, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref r, (RegisterEmail2CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event ServerSideImportCompletedEventHandler ServerSideImportCompleted {
            // This uses the same compare-and-retry subscription, applied to s.
            add {
                ServerSideImportCompletedEventHandler current = s, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref s, (ServerSideImportCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to s.
            remove {
                ServerSideImportCompletedEventHandler current = s, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref s, (ServerSideImportCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event CreateDocumentUsingTemplateCompletedEventHandler CreateDocumentUsingTemplateCompleted {
            // This uses the same compare-and-retry subscription, applied to t.
            add {
                CreateDocumentUsingTemplateCompletedEventHandler current = t, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref t, (CreateDocumentUsingTemplateCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to t.
            remove {
                CreateDocumentUsingTemplateCompletedEventHandler current = t, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref t, (CreateDocumentUsingTemplateCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event IsLockPossibleCompletedEventHandler IsLockPossibleCompleted {
            // This uses the same compare-and-retry subscription, applied to u.
            add {
                IsLockPossibleCompletedEventHandler current = u, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref u, (IsLockPossibleCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to u.
            remove {
                IsLockPossibleCompletedEventHandler current = u, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref u, (IsLockPossibleCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event LockCompletedEventHandler LockCompleted {
            // This uses the same compare-and-retry subscription, applied to v.
            add {
                LockCompletedEventHandler current = v, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref v, (LockCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to v.
            remove {
                LockCompletedEventHandler current = v, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref v, (LockCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UnLockCompletedEventHandler UnLockCompleted {
            // This uses the same compare-and-retry subscription, applied to w.
            add {
                UnLockCompletedEventHandler current = w, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref w, (UnLockCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to w.
            remove {
                UnLockCompletedEventHandler current = w, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref w, (UnLockCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event EmptyRecycleBinCompletedEventHandler EmptyRecycleBinCompleted {
            // This uses the same compare-and-retry subscription, applied to x.
            add {
                EmptyRecycleBinCompletedEventHandler current = x, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref x, (EmptyRecycleBinCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to x.
            remove {
                EmptyRecycleBinCompletedEventHandler current = x, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref x, (EmptyRecycleBinCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event PurgeRecycleBinItemCompletedEventHandler PurgeRecycleBinItemCompleted {
            // This uses the same compare-and-retry subscription, applied to y.
            add {
                PurgeRecycleBinItemCompletedEventHandler current = y, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref y, (PurgeRecycleBinItemCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to y.
            remove {
                PurgeRecycleBinItemCompletedEventHandler current = y, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref y, (PurgeRecycleBinItemCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event RestoreRecycleBinItemCompletedEventHandler RestoreRecycleBinItemCompleted {
            // This uses the same compare-and-retry subscription, applied to z.
            add {
                RestoreRecycleBinItemCompletedEventHandler current = z, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref z, (RestoreRecycleBinItemCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to z.
            remove {
                RestoreRecycleBinItemCompletedEventHandler current = z, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref z, (RestoreRecycleBinItemCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetRecycleBinContentCompletedEventHandler GetRecycleBinContentCompleted {
            // This uses the same compare-and-retry subscription, applied to aa.
            add {
                GetRecycleBinContentCompletedEventHandler current = aa, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref aa, (GetRecycleBinContentCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to aa.
            remove {
                GetRecycleBinContentCompletedEventHandler current = aa, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref aa, (GetRecycleBinContentCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetDeleteLogCompletedEventHandler GetDeleteLogCompleted {
            // This uses the same compare-and-retry subscription, applied to ab.
            add {
                GetDeleteLogCompletedEventHandler current = ab, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref ab, (GetDeleteLogCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to ab.
            remove {
                GetDeleteLogCompletedEventHandler current = ab, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref ab, (GetDeleteLogCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetFolderCatalogCompletedEventHandler GetFolderCatalogCompleted {
            // This uses the same compare-and-retry subscription, applied to ac.
            add {
                GetFolderCatalogCompletedEventHandler current = ac, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref ac, (GetFolderCatalogCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to ac.
            remove {
                GetFolderCatalogCompletedEventHandler current = ac, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref ac, (GetFolderCatalogCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
    }
}
