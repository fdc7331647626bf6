/*
 * Keeps the type and value of the last document reference as two strings, picked by a "ReturnId"
 * parameter. CreateReferenceTypeParameter builds the drop-down parameter whose two lookup values
 * are the same strings Update matches on. Update stores either the document id or the document set
 * id, depending on that parameter. Reset clears both to empty strings.
 */
using System;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.VelviNixECM
{
    class DocumentReference
    {
        #region " Fields - Private "

        private string _documentReferenceType;

        private string _documentReferenceValue;

        #endregion

        #region " Properites - Internal "
        /// <summary>
        /// Null until Update or Reset has been called on this instance.
        /// </summary>
        internal string Type 
        {
            get { return _documentReferenceType; }
        }

        internal string Value 
        {
            get { return _documentReferenceValue; }
        }


        #endregion

        #region " Constants "

        private const string RETURN_ID_PARAM_ID = "ReturnId";

        private const string DOCUMENT_SET_REFERENCE_TYPE = "Document Set";

        private const string DOCUMENT_REFERENCE_TYPE = "Document";

        #endregion

        #region " Methods - Internal "
        
        /// <summary>
        /// Updates
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="document_id"></param>
        /// <param name="document_set_id"></param>
        internal void Update(UserConfigurableParameter[] parameters, int document_id, int document_set_id)
        {
            if(parameters != null)
            {
                foreach(var parameter in parameters)
                {
                    // Only the first parameter with this ID counts, because the return below ends
                    // the loop.
                    if (parameter.ID == RETURN_ID_PARAM_ID)
                    {
                        // The match is exact and case-sensitive, and an unrecognised value sets
                        // neither field.
                        switch (parameter.Value)
                        {
                            case DOCUMENT_REFERENCE_TYPE:
                                _documentReferenceType = DOCUMENT_REFERENCE_TYPE;
                                _documentReferenceValue = document_id.ToString();
                                break;
                            case DOCUMENT_SET_REFERENCE_TYPE:
                                _documentReferenceType = DOCUMENT_SET_REFERENCE_TYPE;
                                _documentReferenceValue = document_set_id.ToString();
                                break;
                        }

                        // Returning here skips the fallback below, so an unrecognised ReturnId
                        // value leaves the earlier type and value in place.
                        return;
                    }
                }
            }
            
            // This runs when parameters is null or has no ReturnId entry. For example, document_id
            // 42 gives Type "Document" and Value "42".
            _documentReferenceType = DOCUMENT_REFERENCE_TYPE;
            _documentReferenceValue = document_id.ToString();
        }

        /// <summary>
        /// Reset
        /// </summary>
        internal void Reset()
        {
            _documentReferenceType = "";

            _documentReferenceValue = "";
        }

        /// <summary>
        /// LookupValues must stay the same as the case labels in Update, or a selection would match
        /// no case.
        /// </summary>
        internal static UserConfigurableParameter CreateReferenceTypeParameter()
        {
            return new UserConfigurableParameter()
            {
                ID = RETURN_ID_PARAM_ID,
                DisplayName = "Return ID",
                ParameterType = ParameterType.DropDown,
                DefaultValue = DOCUMENT_REFERENCE_TYPE,
                Tooltip = "Specify the type of ID that should be used to populate the <<DOCID>> placeholder",
                LookupValues = new[] { DOCUMENT_REFERENCE_TYPE, DOCUMENT_SET_REFERENCE_TYPE }

            };
        }

        #endregion
    }
}
