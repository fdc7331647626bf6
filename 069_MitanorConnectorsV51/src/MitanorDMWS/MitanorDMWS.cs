namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event SignVersionCompletedEventHandler SignVersionCompleted {
            // Combine treats a null list as empty, so the first handler added becomes the whole
            // list and no null check is needed. Adding the same handler twice puts it in the list
            // twice, and it then runs twice for each completion.
            add {
                // The cast is needed because Delegate.Combine returns the base Delegate type. Both
                // operands are this handler type or null, so the cast always matches.
                this.ai = ((SignVersionCompletedEventHandler)(System.Delegate.Combine(this.ai, value)));
            }
            // Remove takes out only the last occurrence of the handler, so a handler added twice
            // must be removed twice to stop it running. Removing a handler that was never added,
            // or null, leaves the list unchanged and throws nothing.
            remove {
                // Once the last handler is removed, Remove returns null rather than an empty
                // delegate. Code that raises this event must test the field for null before
                // invoking it, or the call throws NullReferenceException.
                this.ai = ((SignVersionCompletedEventHandler)(System.Delegate.Remove(this.ai, value)));
            }
        }
        
        /// <remarks/>
        public event SignVersion1CompletedEventHandler SignVersion1Completed {
            // The same Combine and Remove rules apply here. This event writes to a field that
            // SignVersionCompleted does not touch, so a handler must be attached to each event it
            // should hear.
            add {
                this.aj = ((SignVersion1CompletedEventHandler)(System.Delegate.Combine(this.aj, value)));
            }
            remove {
                this.aj = ((SignVersion1CompletedEventHandler)(System.Delegate.Remove(this.aj, value)));
            }
        }
        
        /// <remarks/>
        public event RemoveSignatureCompletedEventHandler RemoveSignatureCompleted {
            // The signature-removal events follow the same add and remove pattern. Each keeps its
            // own list, separate from the signing events.
            add {
                this.ak = ((RemoveSignatureCompletedEventHandler)(System.Delegate.Combine(this.ak, value)));
            }
            remove {
                this.ak = ((RemoveSignatureCompletedEventHandler)(System.Delegate.Remove(this.ak, value)));
            }
        }
        
        /// <remarks/>
        public event RemoveSignature1CompletedEventHandler RemoveSignature1Completed {
            add {
                this.al = ((RemoveSignature1CompletedEventHandler)(System.Delegate.Combine(this.al, value)));
            }
            remove {
                this.al = ((RemoveSignature1CompletedEventHandler)(System.Delegate.Remove(this.al, value)));
            }
        }
        
        /// <remarks/>
        public event VerifySignatureCompletedEventHandler VerifySignatureCompleted {
            add {
                this.am = ((VerifySignatureCompletedEventHandler)(System.Delegate.Combine(this.am, value)));
            }
            remove {
                this.am = ((VerifySignatureCompletedEventHandler)(System.Delegate.Remove(this.am, value)));
            }
        }
        
        /// <remarks/>
        public event VerifySignature1CompletedEventHandler VerifySignature1Completed {
            add {
                this.an = ((VerifySignature1CompletedEventHandler)(System.Delegate.Combine(this.an, value)));
            }
            remove {
                this.an = ((VerifySignature1CompletedEventHandler)(System.Delegate.Remove(this.an, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticDataCompletedEventHandler GetStaticDataCompleted {
            // The four static-data events each write to a different field. Subscribing to one of
            // them adds nothing to the other three lists.
            add {
                this.ao = ((GetStaticDataCompletedEventHandler)(System.Delegate.Combine(this.ao, value)));
            }
            remove {
                this.ao = ((GetStaticDataCompletedEventHandler)(System.Delegate.Remove(this.ao, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticData1CompletedEventHandler GetStaticData1Completed {
            add {
                this.ap = ((GetStaticData1CompletedEventHandler)(System.Delegate.Combine(this.ap, value)));
            }
            remove {
                this.ap = ((GetStaticData1CompletedEventHandler)(System.Delegate.Remove(this.ap, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticData2CompletedEventHandler GetStaticData2Completed {
            add {
                this.aq = ((GetStaticData2CompletedEventHandler)(System.Delegate.Combine(this.aq, value)));
            }
            remove {
                this.aq = ((GetStaticData2CompletedEventHandler)(System.Delegate.Remove(this.aq, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticData3CompletedEventHandler GetStaticData3Completed {
            add {
                this.ar = ((GetStaticData3CompletedEventHandler)(System.Delegate.Combine(this.ar, value)));
            }
            remove {
                this.ar = ((GetStaticData3CompletedEventHandler)(System.Delegate.Remove(this.ar, value)));
            }
        }
        
        /// <remarks/>
        public event GetCategoriesCompletedEventHandler GetCategoriesCompleted {
            // The category, keyword, signature and keyword-context events below repeat the
            // pattern. Each overload pair keeps two separate lists.
            add {
                this.at = ((GetCategoriesCompletedEventHandler)(System.Delegate.Combine(this.at, value)));
            }
            remove {
                this.at = ((GetCategoriesCompletedEventHandler)(System.Delegate.Remove(this.at, value)));
            }
        }
        
        /// <remarks/>
        public event GetCategories1CompletedEventHandler GetCategories1Completed {
            add {
                this.au = ((GetCategories1CompletedEventHandler)(System.Delegate.Combine(this.au, value)));
            }
            remove {
                this.au = ((GetCategories1CompletedEventHandler)(System.Delegate.Remove(this.au, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywordsCompletedEventHandler GetKeywordsCompleted {
            add {
                this.av = ((GetKeywordsCompletedEventHandler)(System.Delegate.Combine(this.av, value)));
            }
            remove {
                this.av = ((GetKeywordsCompletedEventHandler)(System.Delegate.Remove(this.av, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywords1CompletedEventHandler GetKeywords1Completed {
            add {
                this.aw = ((GetKeywords1CompletedEventHandler)(System.Delegate.Combine(this.aw, value)));
            }
            remove {
                this.aw = ((GetKeywords1CompletedEventHandler)(System.Delegate.Remove(this.aw, value)));
            }
        }
        
        /// <remarks/>
        public event GetSignaturesCompletedEventHandler GetSignaturesCompleted {
            add {
                this.ax = ((GetSignaturesCompletedEventHandler)(System.Delegate.Combine(this.ax, value)));
            }
            remove {
                this.ax = ((GetSignaturesCompletedEventHandler)(System.Delegate.Remove(this.ax, value)));
            }
        }
        
        /// <remarks/>
        public event GetSignatures1CompletedEventHandler GetSignatures1Completed {
            add {
                this.ay = ((GetSignatures1CompletedEventHandler)(System.Delegate.Combine(this.ay, value)));
            }
            remove {
                this.ay = ((GetSignatures1CompletedEventHandler)(System.Delegate.Remove(this.ay, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywordContextCompletedEventHandler GetKeywordContextCompleted {
            add {
                this.az = ((GetKeywordContextCompletedEventHandler)(System.Delegate.Combine(this.az, value)));
            }
            remove {
                this.az = ((GetKeywordContextCompletedEventHandler)(System.Delegate.Remove(this.az, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywordContext1CompletedEventHandler GetKeywordContext1Completed {
            add {
                this.ba = ((GetKeywordContext1CompletedEventHandler)(System.Delegate.Combine(this.ba, value)));
            }
            remove {
                this.ba = ((GetKeywordContext1CompletedEventHandler)(System.Delegate.Remove(this.ba, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystemsCompletedEventHandler GetOtherSystemsCompleted {
            add {
                this.bb = ((GetOtherSystemsCompletedEventHandler)(System.Delegate.Combine(this.bb, value)));
            }
            remove {
                this.bb = ((GetOtherSystemsCompletedEventHandler)(System.Delegate.Remove(this.bb, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystems1CompletedEventHandler GetOtherSystems1Completed {
            add {
                this.bc = ((GetOtherSystems1CompletedEventHandler)(System.Delegate.Combine(this.bc, value)));
            }
            remove {
                this.bc = ((GetOtherSystems1CompletedEventHandler)(System.Delegate.Remove(this.bc, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystemCompletedEventHandler GetOtherSystemCompleted {
            // GetOtherSystemCompleted and GetOtherSystemsCompleted are distinct events with
            // separate fields. Attaching to the plural form does not add the handler to the
            // singular one.
            add {
                this.bd = ((GetOtherSystemCompletedEventHandler)(System.Delegate.Combine(this.bd, value)));
            }
            remove {
                this.bd = ((GetOtherSystemCompletedEventHandler)(System.Delegate.Remove(this.bd, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystem1CompletedEventHandler GetOtherSystem1Completed {
            add {
                this.be = ((GetOtherSystem1CompletedEventHandler)(System.Delegate.Combine(this.be, value)));
            }
            remove {
                this.be = ((GetOtherSystem1CompletedEventHandler)(System.Delegate.Remove(this.be, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccountsCompletedEventHandler GetPlaceHolderAccountsCompleted {
            add {
                this.bf = ((GetPlaceHolderAccountsCompletedEventHandler)(System.Delegate.Combine(this.bf, value)));
            }
            remove {
                this.bf = ((GetPlaceHolderAccountsCompletedEventHandler)(System.Delegate.Remove(this.bf, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccounts1CompletedEventHandler GetPlaceHolderAccounts1Completed {
            add {
                this.bg = ((GetPlaceHolderAccounts1CompletedEventHandler)(System.Delegate.Combine(this.bg, value)));
            }
            remove {
                this.bg = ((GetPlaceHolderAccounts1CompletedEventHandler)(System.Delegate.Remove(this.bg, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccountCompletedEventHandler GetPlaceHolderAccountCompleted {
            // GetPlaceHolderAccountCompleted and GetPlaceHolderAccountsCompleted likewise keep
            // separate lists.
            add {
                this.bh = ((GetPlaceHolderAccountCompletedEventHandler)(System.Delegate.Combine(this.bh, value)));
            }
            remove {
                this.bh = ((GetPlaceHolderAccountCompletedEventHandler)(System.Delegate.Remove(this.bh, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccount1CompletedEventHandler GetPlaceHolderAccount1Completed {
            add {
                this.bi = ((GetPlaceHolderAccount1CompletedEventHandler)(System.Delegate.Combine(this.bi, value)));
            }
            remove {
                this.bi = ((GetPlaceHolderAccount1CompletedEventHandler)(System.Delegate.Remove(this.bi, value)));
            }
        }
        
        /// <remarks/>
        public event GetReplicationToSlaveMultipleCompletedEventHandler GetReplicationToSlaveMultipleCompleted {
            // The replication events use the same rules. Removing the last handler sets the field
            // back to null.
            add {
                this.bj = ((GetReplicationToSlaveMultipleCompletedEventHandler)(System.Delegate.Combine(this.bj, value)));
            }
            remove {
                this.bj = ((GetReplicationToSlaveMultipleCompletedEventHandler)(System.Delegate.Remove(this.bj, value)));
            }
        }
        
        /// <remarks/>
        public event GetReplicationToSlaveMultiple1CompletedEventHandler GetReplicationToSlaveMultiple1Completed {
            add {
                this.bk = ((GetReplicationToSlaveMultiple1CompletedEventHandler)(System.Delegate.Combine(this.bk, value)));
            }
            remove {
                this.bk = ((GetReplicationToSlaveMultiple1CompletedEventHandler)(System.Delegate.Remove(this.bk, value)));
            }
        }
    }
}
