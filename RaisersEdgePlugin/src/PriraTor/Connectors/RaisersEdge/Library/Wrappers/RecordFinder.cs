/*
 * Wraps a record-finder service object so a caller can search for a constituent by query text and
 * get back either a loaded Constituent or a newly added one. The constructor initialises
 * REServices with the session context, then creates the finder from it and initialises the finder.
 * SearchForConstituent runs the search and maps the selected option to a bool result. Add-new
 * choices go to AddNewConstituent, which shows a ConstituentForm. Dispose closes the finder and
 * then the services; the RESession is borrowed and never closed here.
 */
using System;
using DRAVOLIN;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers;

[System.Reflection.Obfuscation(Exclude = true)]
internal class RecordFinder : IDisposable
{
    private readonly Sdk.Client.IContext _applicationContext;
    /// <summary>
    /// Borrowed from the caller and passed to every Constituent and ConstituentForm created here.
    /// </summary>
    private RESession _session;
    private REServices _services;
    private IBBRecordFinder _recordFinder;
    private bool _isDisposed;

    internal RecordFinder(Sdk.Client.IContext context, RESession session)
    {
        _applicationContext = context;
        _session            = session;

        _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Initialising REServices");
        _services = new REServices();
        // REServices must be initialised with the session context before it can create the finder
        // service object, and the finder then needs its own Init with the same context.
        _services.Init(session.SessionContext);

        _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Initialising RecordFinder");
        _recordFinder = (IBBRecordFinder)_services.CreateServiceObject(bbServiceObjects.bbsoRecordFinder);
        _recordFinder.Init(session.SessionContext);
    }

    /// <summary>
    /// Returns true only when a constituent was opened or added; cancel, open-as-list,
    /// non-constituent add and any exception give false with selected_object null. An option with
    /// no case here leaves result true and selected_object null.
    /// </summary>
    public bool SearchForConstituent(bool allow_add_new, string query_string, out Constituent selected_object)
    {
        var result = true;
        selected_object = null;
        try
        {
            // These settings are reapplied on every call because the same finder instance serves
            // later searches.
            _recordFinder.AllowAddNew               = allow_add_new;
            _recordFinder.ForceSearchForEmptyString = true;
            _recordFinder.ForceSearchForSingleRecord = true;
            _recordFinder.IncludeNonConstituent     = false;
            _recordFinder.PromptIfNoMatch           = false;

            _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Searching for constituent: {0}", query_string);
            _recordFinder.Search(query_string);
            switch (_recordFinder.SelectedOption)
            {
                case bbSearchScreenOption.SRCH_FRM_OPEN:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Getting selected object");
                    selected_object = new Constituent(_applicationContext, _session);
                    // The finder yields only an ID, so the record is loaded into a fresh
                    // Constituent.
                    selected_object.LoadByConstituentId(_recordFinder.ConstituentID);
                    break;
                case bbSearchScreenOption.SRCH_FRM_ADDNEW:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
                    // Generic add-new options are treated as Individual; only the organisation
                    // option creates an Organisation.
                    result = AddNewConstituent(ConstituentTypes.Individual, out selected_object);
                    break;
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_ORGANIZATION:
                    result = AddNewConstituent(ConstituentTypes.Organisation, out selected_object);
                    break;
                case bbSearchScreenOption.SRCH_FRM_CANCELLED:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Form cancelled");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_OPENASLIST:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Open as list not supported");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Add non-constituent not supported");
                    result = false;
                    break;
            }
        }
        catch (Exception ex)
        {
            _applicationContext.LogException(Sdk.Core.LogLevel.Error, ex);
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Show the Constituent form and add a new constituent of the type specified
    /// </summary>
    /// <param name="constituent_type">The constituent type object to be created</param>
    /// <param name="constituent">The new constituent object created</param>
    private bool AddNewConstituent(ConstituentTypes constituent_type, out Constituent constituent)
    {
        var       result = false;
        constituent      = null;
        try
        {
            _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Creating new constituent: {0}", constituent_type);
            constituent = new Constituent(_applicationContext, _session)
            {
                Type = constituent_type
            };
            using (var constituent_form = new ConstituentForm(_applicationContext, _session))
            {
                _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Showing ConstituentForm");
                // ShowForm takes the constituent by ref, so the form may replace it; its bool
                // result decides whether the object is kept.
                result = constituent_form.ShowForm(ref constituent);
            }
        }
        catch (Exception ex)
        {
            _applicationContext.LogException(Sdk.Core.LogLevel.Error, ex);
            result = false;
        }
        finally
        {
            // If the form was not confirmed or anything threw, the new constituent is disposed and
            // null is returned, so the caller never owns an unconfirmed object.
            if (!result && (constituent != null))
            {
                constituent.Dispose();
                constituent = null;
            }
        }
        return result;
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag and the nulled fields make repeat calls, including a finalizer run, do nothing.
        // The disposing argument is not consulted.
        if (!_isDisposed)
        {
            if (_recordFinder != null)
            {
                _recordFinder.CloseDown();
                _recordFinder = null;
            }
            if (_services != null)
            {
                _services.CloseDown();
                _services = null;
            }
            _isDisposed = true;
        }
    }

    ~RecordFinder()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(false);
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
