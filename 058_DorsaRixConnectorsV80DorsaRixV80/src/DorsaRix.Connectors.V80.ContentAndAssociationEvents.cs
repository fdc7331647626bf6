namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing here never takes a lock. The accessor builds a new invocation list from a
        /// snapshot of the backing field el and publishes it only if el still holds that snapshot.
        /// Delegates are immutable, so a thread already invoking the old list keeps a consistent
        /// copy while the field moves on.
        /// </summary>
        public event GetDocumentTextOnlyContentCompletedEventHandler GetDocumentTextOnlyContentCompleted {
            add {
                GetDocumentTextOnlyContentCompletedEventHandler h;
                GetDocumentTextOnlyContentCompletedEventHandler prev;
                do {
                    // The snapshot must be re-read on every pass. Reusing the first read after a
                    // failed swap would drop whichever handler the competing thread just
                    // published.
                    prev = el;
                    // Combine never mutates prev; it returns a new list with value appended, so
                    // the order in which handlers run is the order in which they were subscribed.
                    // If prev is null, the result is value itself. If value is null, the result is
                    // prev unchanged, so subscribing null is a harmless no-op that still goes
                    // through the swap.
                    GetDocumentTextOnlyContentCompletedEventHandler h2 = (GetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    // CompareExchange writes h2 into el only if el still equals prev, and it
                    // returns whatever el held just before the call. A returned value other than
                    // prev means another thread changed el between the read and the swap, and
                    // nothing was written.
                    h = System.Threading.Interlocked.CompareExchange(ref el, h2, prev);
                } while ( (object) h != (object) prev );
            }
            // Unsubscribing follows the same retry pattern as add, so add and remove calls racing
            // on different threads cannot lose each other's changes.
            remove {
                GetDocumentTextOnlyContentCompletedEventHandler h;
                GetDocumentTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = el;
                    // Remove takes out only the last occurrence of value in the list. A handler
                    // subscribed twice therefore needs two removals before it stops firing. If
                    // value is not in the list, or is null, the result is prev unchanged. Removing
                    // the only handler yields null, which leaves the event with no subscribers.
                    GetDocumentTextOnlyContentCompletedEventHandler h2 = (GetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    // If the swap failed because another thread changed em, el or any of these
                    // fields first, the loop reads the fresh list and applies Remove to that list,
                    // never to the stale one.
                    h = System.Threading.Interlocked.CompareExchange(ref el, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same lock-free subscribe pattern as GetDocumentTextOnlyContentCompleted, applied to the
        /// backing field em.
        /// </summary>
        public event GetVersionTextOnlyContentCompletedEventHandler GetVersionTextOnlyContentCompleted {
            add {
                GetVersionTextOnlyContentCompletedEventHandler h;
                GetVersionTextOnlyContentCompletedEventHandler prev;
                do {
                    // Read em once per attempt. The same snapshot has to be passed both to Combine
                    // and as the comparand, or the swap check means nothing.
                    prev = em;
                    GetVersionTextOnlyContentCompletedEventHandler h2 = (GetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref em, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetVersionTextOnlyContentCompletedEventHandler h;
                GetVersionTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = em;
                    GetVersionTextOnlyContentCompletedEventHandler h2 = (GetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref em, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field en. Each event has its own backing field, so contention on one
        /// event never forces a retry on another.
        /// </summary>
        public event SetDocumentTextOnlyContentCompletedEventHandler SetDocumentTextOnlyContentCompleted {
            add {
                SetDocumentTextOnlyContentCompletedEventHandler h;
                SetDocumentTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = en;
                    SetDocumentTextOnlyContentCompletedEventHandler h2 = (SetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref en, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                SetDocumentTextOnlyContentCompletedEventHandler h;
                SetDocumentTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = en;
                    SetDocumentTextOnlyContentCompletedEventHandler h2 = (SetDocumentTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref en, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field eo.
        /// </summary>
        public event SetVersionTextOnlyContentCompletedEventHandler SetVersionTextOnlyContentCompleted {
            add {
                SetVersionTextOnlyContentCompletedEventHandler h;
                SetVersionTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = eo;
                    SetVersionTextOnlyContentCompletedEventHandler h2 = (SetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref eo, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                SetVersionTextOnlyContentCompletedEventHandler h;
                SetVersionTextOnlyContentCompletedEventHandler prev;
                do {
                    prev = eo;
                    SetVersionTextOnlyContentCompletedEventHandler h2 = (SetVersionTextOnlyContentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref eo, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field ep. Subscribing one handler twice makes it run twice per
        /// completion, because Combine does not deduplicate.
        /// </summary>
        public event GetDocumentCommentsCompletedEventHandler GetDocumentCommentsCompleted {
            add {
                GetDocumentCommentsCompletedEventHandler h;
                GetDocumentCommentsCompletedEventHandler prev;
                do {
                    prev = ep;
                    GetDocumentCommentsCompletedEventHandler h2 = (GetDocumentCommentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ep, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetDocumentCommentsCompletedEventHandler h;
                GetDocumentCommentsCompletedEventHandler prev;
                do {
                    prev = ep;
                    GetDocumentCommentsCompletedEventHandler h2 = (GetDocumentCommentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ep, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field eq.
        /// </summary>
        public event AssociationTypesCompletedEventHandler AssociationTypesCompleted {
            add {
                AssociationTypesCompletedEventHandler h;
                AssociationTypesCompletedEventHandler prev;
                do {
                    prev = eq;
                    AssociationTypesCompletedEventHandler h2 = (AssociationTypesCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref eq, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AssociationTypesCompletedEventHandler h;
                AssociationTypesCompletedEventHandler prev;
                do {
                    prev = eq;
                    AssociationTypesCompletedEventHandler h2 = (AssociationTypesCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref eq, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field er.
        /// </summary>
        public event AssociateDocumentCompletedEventHandler AssociateDocumentCompleted {
            add {
                AssociateDocumentCompletedEventHandler h;
                AssociateDocumentCompletedEventHandler prev;
                do {
                    prev = er;
                    AssociateDocumentCompletedEventHandler h2 = (AssociateDocumentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref er, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AssociateDocumentCompletedEventHandler h;
                AssociateDocumentCompletedEventHandler prev;
                do {
                    prev = er;
                    AssociateDocumentCompletedEventHandler h2 = (AssociateDocumentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref er, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field es.
        /// </summary>
        public event AssociateFolderCompletedEventHandler AssociateFolderCompleted {
            add {
                AssociateFolderCompletedEventHandler h;
                AssociateFolderCompletedEventHandler prev;
                do {
                    prev = es;
                    AssociateFolderCompletedEventHandler h2 = (AssociateFolderCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref es, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AssociateFolderCompletedEventHandler h;
                AssociateFolderCompletedEventHandler prev;
                do {
                    prev = es;
                    AssociateFolderCompletedEventHandler h2 = (AssociateFolderCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref es, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field et.
        /// </summary>
        public event RemoveAssociationCompletedEventHandler RemoveAssociationCompleted {
            add {
                RemoveAssociationCompletedEventHandler h;
                RemoveAssociationCompletedEventHandler prev;
                do {
                    prev = et;
                    RemoveAssociationCompletedEventHandler h2 = (RemoveAssociationCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref et, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                RemoveAssociationCompletedEventHandler h;
                RemoveAssociationCompletedEventHandler prev;
                do {
                    prev = et;
                    RemoveAssociationCompletedEventHandler h2 = (RemoveAssociationCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref et, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field eu.
        /// </summary>
        public event AssociatedDocumentsCompletedEventHandler AssociatedDocumentsCompleted {
            add {
                AssociatedDocumentsCompletedEventHandler h;
                AssociatedDocumentsCompletedEventHandler prev;
                do {
                    prev = eu;
                    AssociatedDocumentsCompletedEventHandler h2 = (AssociatedDocumentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref eu, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AssociatedDocumentsCompletedEventHandler h;
                AssociatedDocumentsCompletedEventHandler prev;
                do {
                    prev = eu;
                    AssociatedDocumentsCompletedEventHandler h2 = (AssociatedDocumentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref eu, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field ev.
        /// </summary>
        public event AssociatedFoldersCompletedEventHandler AssociatedFoldersCompleted {
            add {
                AssociatedFoldersCompletedEventHandler h;
                AssociatedFoldersCompletedEventHandler prev;
                do {
                    prev = ev;
                    AssociatedFoldersCompletedEventHandler h2 = (AssociatedFoldersCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ev, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AssociatedFoldersCompletedEventHandler h;
                AssociatedFoldersCompletedEventHandler prev;
                do {
                    prev = ev;
                    AssociatedFoldersCompletedEventHandler h2 = (AssociatedFoldersCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ev, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field ew.
        /// </summary>
        public event AssociatedFoldersAndDocumentsCompletedEventHandler AssociatedFoldersAndDocumentsCompleted {
            add {
                AssociatedFoldersAndDocumentsCompletedEventHandler h;
                AssociatedFoldersAndDocumentsCompletedEventHandler prev;
                do {
                    prev = ew;
                    AssociatedFoldersAndDocumentsCompletedEventHandler h2 = (AssociatedFoldersAndDocumentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ew, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AssociatedFoldersAndDocumentsCompletedEventHandler h;
                AssociatedFoldersAndDocumentsCompletedEventHandler prev;
                do {
                    prev = ew;
                    AssociatedFoldersAndDocumentsCompletedEventHandler h2 = (AssociatedFoldersAndDocumentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ew, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field ex. The lower-case event name is kept as it stands because callers
        /// bind to it by that exact name.
        /// </summary>
        public event getTasksCompletedEventHandler getTasksCompleted {
            add {
                getTasksCompletedEventHandler h;
                getTasksCompletedEventHandler prev;
                do {
                    prev = ex;
                    getTasksCompletedEventHandler h2 = (getTasksCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ex, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                getTasksCompletedEventHandler h;
                getTasksCompletedEventHandler prev;
                do {
                    prev = ex;
                    getTasksCompletedEventHandler h2 = (getTasksCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ex, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field ey.
        /// </summary>
        public event GetDueTaskDocumentsCompletedEventHandler GetDueTaskDocumentsCompleted {
            add {
                GetDueTaskDocumentsCompletedEventHandler h;
                GetDueTaskDocumentsCompletedEventHandler prev;
                do {
                    prev = ey;
                    GetDueTaskDocumentsCompletedEventHandler h2 = (GetDueTaskDocumentsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ey, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetDueTaskDocumentsCompletedEventHandler h;
                GetDueTaskDocumentsCompletedEventHandler prev;
                do {
                    prev = ey;
                    GetDueTaskDocumentsCompletedEventHandler h2 = (GetDueTaskDocumentsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ey, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field ez.
        /// </summary>
        public event AddDocumentCommentCompletedEventHandler AddDocumentCommentCompleted {
            add {
                AddDocumentCommentCompletedEventHandler h;
                AddDocumentCommentCompletedEventHandler prev;
                do {
                    prev = ez;
                    AddDocumentCommentCompletedEventHandler h2 = (AddDocumentCommentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ez, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AddDocumentCommentCompletedEventHandler h;
                AddDocumentCommentCompletedEventHandler prev;
                do {
                    prev = ez;
                    AddDocumentCommentCompletedEventHandler h2 = (AddDocumentCommentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ez, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fa.
        /// </summary>
        public event DeleteDocumentCommentCompletedEventHandler DeleteDocumentCommentCompleted {
            add {
                DeleteDocumentCommentCompletedEventHandler h;
                DeleteDocumentCommentCompletedEventHandler prev;
                do {
                    prev = fa;
                    DeleteDocumentCommentCompletedEventHandler h2 = (DeleteDocumentCommentCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fa, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                DeleteDocumentCommentCompletedEventHandler h;
                DeleteDocumentCommentCompletedEventHandler prev;
                do {
                    prev = fa;
                    DeleteDocumentCommentCompletedEventHandler h2 = (DeleteDocumentCommentCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fa, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fb.
        /// </summary>
        public event GetDocumentViewLogCompletedEventHandler GetDocumentViewLogCompleted {
            add {
                GetDocumentViewLogCompletedEventHandler h;
                GetDocumentViewLogCompletedEventHandler prev;
                do {
                    prev = fb;
                    GetDocumentViewLogCompletedEventHandler h2 = (GetDocumentViewLogCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fb, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetDocumentViewLogCompletedEventHandler h;
                GetDocumentViewLogCompletedEventHandler prev;
                do {
                    prev = fb;
                    GetDocumentViewLogCompletedEventHandler h2 = (GetDocumentViewLogCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fb, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fc.
        /// </summary>
        public event GetDocumentReadLogHistoryCompletedEventHandler GetDocumentReadLogHistoryCompleted {
            add {
                GetDocumentReadLogHistoryCompletedEventHandler h;
                GetDocumentReadLogHistoryCompletedEventHandler prev;
                do {
                    prev = fc;
                    GetDocumentReadLogHistoryCompletedEventHandler h2 = (GetDocumentReadLogHistoryCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fc, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetDocumentReadLogHistoryCompletedEventHandler h;
                GetDocumentReadLogHistoryCompletedEventHandler prev;
                do {
                    prev = fc;
                    GetDocumentReadLogHistoryCompletedEventHandler h2 = (GetDocumentReadLogHistoryCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fc, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fd.
        /// </summary>
        public event GetDocumentKeywordsCompletedEventHandler GetDocumentKeywordsCompleted {
            add {
                GetDocumentKeywordsCompletedEventHandler h;
                GetDocumentKeywordsCompletedEventHandler prev;
                do {
                    prev = fd;
                    GetDocumentKeywordsCompletedEventHandler h2 = (GetDocumentKeywordsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fd, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetDocumentKeywordsCompletedEventHandler h;
                GetDocumentKeywordsCompletedEventHandler prev;
                do {
                    prev = fd;
                    GetDocumentKeywordsCompletedEventHandler h2 = (GetDocumentKeywordsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fd, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fe.
        /// </summary>
        public event GetPropertySetsCompletedEventHandler GetPropertySetsCompleted {
            add {
                GetPropertySetsCompletedEventHandler h;
                GetPropertySetsCompletedEventHandler prev;
                do {
                    prev = fe;
                    GetPropertySetsCompletedEventHandler h2 = (GetPropertySetsCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fe, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetPropertySetsCompletedEventHandler h;
                GetPropertySetsCompletedEventHandler prev;
                do {
                    prev = fe;
                    GetPropertySetsCompletedEventHandler h2 = (GetPropertySetsCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fe, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field ff.
        /// </summary>
        public event AddPropertySetRowCompletedEventHandler AddPropertySetRowCompleted {
            add {
                AddPropertySetRowCompletedEventHandler h;
                AddPropertySetRowCompletedEventHandler prev;
                do {
                    prev = ff;
                    AddPropertySetRowCompletedEventHandler h2 = (AddPropertySetRowCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ff, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                AddPropertySetRowCompletedEventHandler h;
                AddPropertySetRowCompletedEventHandler prev;
                do {
                    prev = ff;
                    AddPropertySetRowCompletedEventHandler h2 = (AddPropertySetRowCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref ff, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fg.
        /// </summary>
        public event UpdatePropertySetRowCompletedEventHandler UpdatePropertySetRowCompleted {
            add {
                UpdatePropertySetRowCompletedEventHandler h;
                UpdatePropertySetRowCompletedEventHandler prev;
                do {
                    prev = fg;
                    UpdatePropertySetRowCompletedEventHandler h2 = (UpdatePropertySetRowCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fg, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                UpdatePropertySetRowCompletedEventHandler h;
                UpdatePropertySetRowCompletedEventHandler prev;
                do {
                    prev = fg;
                    UpdatePropertySetRowCompletedEventHandler h2 = (UpdatePropertySetRowCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fg, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fh.
        /// </summary>
        public event DeletePropertySetRowCompletedEventHandler DeletePropertySetRowCompleted {
            add {
                DeletePropertySetRowCompletedEventHandler h;
                DeletePropertySetRowCompletedEventHandler prev;
                do {
                    prev = fh;
                    DeletePropertySetRowCompletedEventHandler h2 = (DeletePropertySetRowCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fh, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                DeletePropertySetRowCompletedEventHandler h;
                DeletePropertySetRowCompletedEventHandler prev;
                do {
                    prev = fh;
                    DeletePropertySetRowCompletedEventHandler h2 = (DeletePropertySetRowCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fh, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fi.
        /// </summary>
        public event GetOwnerCompletedEventHandler GetOwnerCompleted {
            add {
                GetOwnerCompletedEventHandler h;
                GetOwnerCompletedEventHandler prev;
                do {
                    prev = fi;
                    GetOwnerCompletedEventHandler h2 = (GetOwnerCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fi, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetOwnerCompletedEventHandler h;
                GetOwnerCompletedEventHandler prev;
                do {
                    prev = fi;
                    GetOwnerCompletedEventHandler h2 = (GetOwnerCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fi, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fj.
        /// </summary>
        public event SetOwnerCompletedEventHandler SetOwnerCompleted {
            add {
                SetOwnerCompletedEventHandler h;
                SetOwnerCompletedEventHandler prev;
                do {
                    prev = fj;
                    SetOwnerCompletedEventHandler h2 = (SetOwnerCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fj, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                SetOwnerCompletedEventHandler h;
                SetOwnerCompletedEventHandler prev;
                do {
                    prev = fj;
                    SetOwnerCompletedEventHandler h2 = (SetOwnerCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fj, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fk.
        /// </summary>
        public event GetFolderRulesCompletedEventHandler GetFolderRulesCompleted {
            add {
                GetFolderRulesCompletedEventHandler h;
                GetFolderRulesCompletedEventHandler prev;
                do {
                    prev = fk;
                    GetFolderRulesCompletedEventHandler h2 = (GetFolderRulesCompletedEventHandler) System.Delegate.Combine(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fk, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                GetFolderRulesCompletedEventHandler h;
                GetFolderRulesCompletedEventHandler prev;
                do {
                    prev = fk;
                    GetFolderRulesCompletedEventHandler h2 = (GetFolderRulesCompletedEventHandler) System.Delegate.Remove(prev, value);
                    h = System.Threading.Interlocked.CompareExchange(ref fk, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
        
        /// <summary>
        /// Same pattern on field fl. Any new completion event added to this class should copy this
        /// add and remove shape exactly, including the object casts in the loop condition.
        /// </summary>
        public event SetFolderRulesCompletedEventHandler SetFolderRulesCompleted {
            add {
                SetFolderRulesCompletedEventHandler h;
                SetFolderRulesCompletedEventHandler prev;
                do {
                    prev = fl;
                    // A worked case: one thread reads fl as list A and builds A plus X. Meanwhile
                    // another thread publishes A plus Y. CompareExchange then returns A plus Y
                    // instead of A, so the first thread loops, reads A plus Y and publishes A plus
                    // Y plus X. Both handlers survive.
                    SetFolderRulesCompletedEventHandler h2 = (SetFolderRulesCompletedEventHandler) System.Delegate.Combine(prev, value);
                    // The loop condition casts both sides to object so the test is reference
                    // identity. The delegate equality operator compares invocation lists by
                    // content, so a list rebuilt with the same handlers would compare equal even
                    // though the field was replaced, and the loop would wrongly stop.
                    h = System.Threading.Interlocked.CompareExchange(ref fl, h2, prev);
                } while ( (object) h != (object) prev );
            }
            remove {
                SetFolderRulesCompletedEventHandler h;
                SetFolderRulesCompletedEventHandler prev;
                do {
                    prev = fl;
                    // Removal that races with an add on another thread can make this loop run more
                    // than once. Each pass recomputes from the current list, so the outcome
                    // matches some serial order of the two calls.
                    SetFolderRulesCompletedEventHandler h2 = (SetFolderRulesCompletedEventHandler) System.Delegate.Remove(prev, value);
                    // The loop only ends after this thread's own swap succeeds. Once remove
                    // returns, the handler is gone from fl, but a thread that took a snapshot
                    // earlier may still invoke it one last time.
                    h = System.Threading.Interlocked.CompareExchange(ref fl, h2, prev);
                } while ( (object) h != (object) prev );
            }
        }
    }
}
