/*
 * Wraps one search-screen service object so a user can pick an appeal, campaign, constituent, fund
 * or package, each returned in the library's wrapper type around the selected data object. The
 * constructor initialises REServices with the session context, then creates the search screen from
 * it and initialises the screen. Every Select method reuses that one screen, resets its search
 * type and SEARCH_ALL entry, shows it, and maps the selected option to a bool result. Only
 * SelectConstituent accepts adding a record, which it hands to AddNewConstituent and a
 * ConstituentForm. Dispose closes the services and the screen; the RESession stays with the
 * caller.
 */
using System;
using DRAVOLIN;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers;

[System.Reflection.Obfuscation(Exclude = true)]
internal class SearchForm : IDisposable
{
    private readonly Sdk.Client.IContext _applicationContext;
    /// <summary>
    /// Borrowed from the caller and passed into every wrapper object and ConstituentForm created
    /// here; it is never closed by this class.
    /// </summary>
    private RESession _session;
    private REServices _services;
    /// <summary>
    /// Shared by all Select methods, so each call must set up its own search types rather than rely
    /// on what a previous call left.
    /// </summary>
    private IBBSearchScreen _searchScreen;
    private bool _isDisposed;

    internal SearchForm(Sdk.Client.IContext context, RESession session)
    {
        _applicationContext = context;
        _session            = session;

        _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Initialising REServices");
        _services = new REServices();
        // REServices must be initialised with the session context before it can create the search
        // screen, which then needs its own Init with the same context.
        _services.Init(_session.SessionContext);

        _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Initialising SearchScreen");
        _searchScreen = (IBBSearchScreen)_services.CreateServiceObject(bbServiceObjects.bbsoSearchScreen);
        _searchScreen.Init(_session.SessionContext);
    }

    /// <summary>
    /// Returns true only when an appeal was opened; cancel, open-as-list, the listed add-new
    /// options and any exception return false with selected_object null. An option with no case
    /// here, such as the organisation add-new, leaves result true and selected_object null.
    /// </summary>
    public bool SelectAppeal(out Appeal selected_object)
    {
        var result = true;
        selected_object = null;
        try
        {
            // Clearing first drops the type added by an earlier Select call, so only the appeal
            // type is searched.
            _searchScreen.ClearSearchTypes();
            _searchScreen.AddSearchType(bbSearchTypes.SEARCH_APPEAL);
            // Written on every call because SelectConstituent sets this same entry from
            // allow_add_new, and the reused screen would otherwise keep that value.
            _searchScreen[bbSearchTypes.SEARCH_ALL] = false;

            _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Displaying appeal search screen");
            _searchScreen.ShowSearchForm();
            switch (_searchScreen.SelectedOption)
            {
                case bbSearchScreenOption.SRCH_FRM_OPEN:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Getting selected object");
                    var data_obj = _searchScreen.SelectedDataObject;
                    // If SelectedDataObject is not a CAppeal, the cast throws and the catch below
                    // turns that into false.
                    selected_object = new Appeal(_session, (CAppeal)data_obj);
                    break;
                case bbSearchScreenOption.SRCH_FRM_CANCELLED:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Form cancelled");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_OPENASLIST:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Open as list not supported");
                    result = false;
                    break;
                // Appeals cannot be created from here, so each listed add-new choice is refused.
                case bbSearchScreenOption.SRCH_FRM_ADDNEW:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "AddNew not supported for Appeals");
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
    /// Same flow and result rules as SelectAppeal, using the campaign search type; the selected
    /// data object must be a CCampaign or the cast throws and false is returned.
    /// </summary>
    public bool SelectCampaign(out Campaign selected_object)
    {
        var result = true;
        selected_object = null;
        try
        {
            _searchScreen.ClearSearchTypes();
            _searchScreen.AddSearchType(bbSearchTypes.SEARCH_CAMPAIGN);
            _searchScreen[bbSearchTypes.SEARCH_ALL] = false;

            _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Displaying campaign search screen");
            _searchScreen.ShowSearchForm();
            switch (_searchScreen.SelectedOption)
            {
                case bbSearchScreenOption.SRCH_FRM_OPEN:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Getting selected object");
                    var data_obj = _searchScreen.SelectedDataObject;
                    selected_object = new Campaign(_session, (CCampaign)data_obj);
                    break;
                case bbSearchScreenOption.SRCH_FRM_CANCELLED:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Form cancelled");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_OPENASLIST:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Open as list not supported");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_ADDNEW:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "AddNew not supported for Campaigns");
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
    /// Unlike the other Select methods, this one feeds allow_add_new into the SEARCH_ALL entry and
    /// honours add-new options. It returns true when a constituent was opened or added. Cancel,
    /// open-as-list, a non-constituent add and any exception give false with selected_object null.
    /// </summary>
    public bool SelectConstituent(bool allow_add_new, out Constituent selected_object)
    {
        var result = true;
        selected_object = null;
        try
        {
            _searchScreen.ClearSearchTypes();
            _searchScreen.AddSearchType(bbSearchTypes.SEARCH_CONSTITUENT);
            _searchScreen[bbSearchTypes.SEARCH_ALL] = allow_add_new;

            _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Displaying constituent search screen");
            _searchScreen.ShowSearchForm();
            switch (_searchScreen.SelectedOption)
            {
                case bbSearchScreenOption.SRCH_FRM_OPEN:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Getting selected object");
                    var data_obj = _searchScreen.SelectedDataObject;
                    // The Constituent is built directly from the CRecord the screen returns,
                    // whereas RecordFinder loads one by its ID.
                    selected_object = new Constituent(_applicationContext, _session, (CRecord)data_obj);
                    break;
                case bbSearchScreenOption.SRCH_FRM_ADDNEW:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
                    // All generic add-new options map to Individual; only the organisation option
                    // yields an Organisation.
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
    /// Same flow and result rules as SelectAppeal, using the fund search type; the selected data
    /// object is cast to CFund.
    /// </summary>
    public bool SelectFund(out Fund selected_object)
    {
        var result = true;
        selected_object = null;
        try
        {
            _searchScreen.ClearSearchTypes();
            _searchScreen.AddSearchType(bbSearchTypes.SEARCH_FUND);
            _searchScreen[bbSearchTypes.SEARCH_ALL] = false;

            _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Displaying fund search screen");
            _searchScreen.ShowSearchForm();
            switch (_searchScreen.SelectedOption)
            {
                case bbSearchScreenOption.SRCH_FRM_OPEN:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Getting selected object");
                    var data_obj = _searchScreen.SelectedDataObject;
                    selected_object = new Fund(_session, (CFund)data_obj);
                    break;
                case bbSearchScreenOption.SRCH_FRM_CANCELLED:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Form cancelled");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_OPENASLIST:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Open as list not supported");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_ADDNEW:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "AddNew not supported for Funds");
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
    /// Same flow and result rules as SelectAppeal, using the package search type. Unlike the
    /// Appeal, Campaign and Fund wrappers, Package also receives the application context.
    /// </summary>
    public bool SelectPackage(out Package selected_object)
    {
        var result = true;
        selected_object = null;
        try
        {
            _searchScreen.ClearSearchTypes();
            _searchScreen.AddSearchType(bbSearchTypes.SEARCH_PACKAGE);
            _searchScreen[bbSearchTypes.SEARCH_ALL] = false;

            _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Displaying package search screen");
            _searchScreen.ShowSearchForm();
            switch (_searchScreen.SelectedOption)
            {
                case bbSearchScreenOption.SRCH_FRM_OPEN:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Getting selected object");
                    var data_obj = _searchScreen.SelectedDataObject;
                    selected_object = new Package(_applicationContext, _session, (CPackage)data_obj);
                    break;
                case bbSearchScreenOption.SRCH_FRM_CANCELLED:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Form cancelled");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_OPENASLIST:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "Open as list not supported");
                    result = false;
                    break;
                case bbSearchScreenOption.SRCH_FRM_ADDNEW:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
                case bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
                    _applicationContext.LogDebugMessage(Sdk.Core.LogLevel.Trace, "AddNew not supported for Packages");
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
                // The form receives the constituent by ref and may swap it for another; its result
                // decides whether the object is returned.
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
            // A refused form or any exception disposes the new constituent and returns null, so
            // callers only own a confirmed object.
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
        // The guard and the nulled fields make a second Dispose, or a later finalizer, do nothing.
        // The disposing argument is ignored, so explicit disposal and finalisation both call
        // CloseDown on the services and then the screen.
        if (!_isDisposed)
        {
            if (_services != null)
            {
                _services.CloseDown();
                _services = null;
            }
            if (_searchScreen != null)
            {
                _searchScreen.CloseDown();
                _searchScreen = null;
            }
            _isDisposed = true;
        }
    }

    ~SearchForm()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(false);
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(true);
        // Skips the finalizer once the service objects have been closed explicitly.
        GC.SuppressFinalize(this);
    }
}
