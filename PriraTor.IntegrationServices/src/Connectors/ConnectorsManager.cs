/*
 * Finds connector plug-ins on disk, vets each one, loads the ones that pass into a registry keyed
 * by connector id, and keeps them alive with a periodic heartbeat. LoadAllDetails scans each
 * subfolder for a DLL named after that folder, plus an optional JSON .config file beside it. For
 * every type in the DLL that implements IConnector, LoadIntegrationFromType builds a Connector and
 * applies the config entry, which can disable or rename it. It then registers actions and rejects
 * connectors that expose no interface or are unlicensed. A timer started in the constructor sends
 * heartbeats to loaded connectors in parallel. Dispose stops that timer, waits for any running
 * callback, and only then unloads the connectors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.IntegrationServices.Services;
using PriraTor.WebServices.Core;
using Newtonsoft.Json;

namespace PriraTor.IntegrationServices.Connectors
{
  internal class ConnectorsManager : IConnectorsManager, IReadOnlyList<Connector>
  {
    #region Construction / Destruction

    /// <summary>
    /// The logger is required, but integration_utils is not checked here even though CreateContext
    /// and LoadIntegrationFromType dereference it. The heartbeat timer starts at once, so ticks can
    /// fire before LoadAllDetails runs; with no connectors stored, a tick does nothing.
    /// </summary>
    public ConnectorsManager(IWebLogger logger, IIntegrationUtils integration_utils, TimeSpan heartbeat_interval)
    {
      if (logger == null)
        throw new ArgumentNullException("logger");

      _logger = logger;
      _integrationUtils = integration_utils;

      // Ids are compared case-insensitively, so "Foo" and "foo" are the same key. A second
      // connector with an existing id makes Add throw; the catch around it logs the error and the
      // later connector is not stored.
      _connectors = new Dictionary<string, Connector>(StringComparer.InvariantCultureIgnoreCase);

      StartHeartbeatTimer(heartbeat_interval);
    }

    /// <summary>
    /// Only the first call does any work. The timer is stopped before unloading so that no
    /// heartbeat runs against a connector that is being unloaded.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!_isDisposed)
      {
        if (disposing)
        {
          StopHeartbeatTimer();
          UnloadAll();
        }

        _isDisposed = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }

    #endregion Construction / Destruction

    #region Public Methods

    /// <summary>
    /// ElementAt walks the dictionary values on every call. The order is the dictionary's
    /// enumeration order, and an index out of range throws.
    /// </summary>
    public Connector this[int index] => _connectors.Values.ElementAt(index);

    /// <summary>
    /// An unknown id throws KeyNotFoundException; check ContainsId first.
    /// </summary>
    public Connector this[string id] => _connectors[id];

    public int Count => _connectors.Count;

    public bool ContainsId(string id)
    {
      return _connectors.ContainsKey(id);
    }

    /// <summary>
    /// A new context is built on every call and tagged with the connector's id, so log lines from
    /// that connector carry its id.
    /// </summary>
    public ServiceContext CreateContext(Connector connector, IWebLogger logger)
    {
      return new ServiceContext(connector.Id, _logger, _integrationUtils.DocumentToolsFactory);
    }

    /// <summary>
    /// Returns false only when the root folder is missing or the scan itself throws. A failing
    /// assembly or connector is logged and skipped, and the result is still true. Example: for
    /// subfolder "Connectors/Foo" the library is "Connectors/Foo/Foo.dll" and the config is
    /// "Connectors/Foo/Foo.config".
    /// </summary>
    public bool LoadAllDetails(string folder_path)
    {
      try
      {
        if (!Directory.Exists(folder_path))
        {
          _logger.LogMessage(LogLevels.Debug, string.Format("Connectors folder '{0}' does not exist", folder_path));
          return false;
        }

        string[] folders = Directory.GetDirectories(folder_path);

        foreach (string folder in folders)
        {
          string library_path = Path.Combine(folder, Path.GetFileName(folder) + ".dll");

          if (File.Exists(library_path))
          {
            try
            {
              var interface_type = typeof(IConnector);

              _logger.LogMessage(LogLevels.Debug, "Attempting to load connector assembly '" + library_path + "'");

              Assembly assembly = Assembly.LoadFrom(library_path);

              string config_path = Path.ChangeExtension(library_path, ".config");

              // With no config file this stays null, and every connector found keeps its own name
              // and is treated as enabled.
              ConnectorConfigurationFile config_file = null;

              if (File.Exists(config_path))
              {
                _logger.LogMessage(LogLevels.Debug, string.Format("Reading configuration file '{0}'", config_path));

                using (StreamReader reader = File.OpenText(config_path))
                {
                  using (var json = new JsonTextReader(reader))
                  {
                    var serializer = new JsonSerializer();
                    config_file = serializer.Deserialize<ConnectorConfigurationFile>(json);
                  }
                }
              }

              _logger.LogMessage(LogLevels.Debug, "Finding types that implement " + interface_type.FullName);

              // Find Types in Assembly that implement the connector interface
              foreach (var type in assembly.GetTypes().Where((Type type) => type.GetInterfaces().Any(i => i.FullName == interface_type.FullName)))
              {
                if (LoadIntegrationFromType(assembly, type, config_file, out Connector connector))
                {
                  try
                  {
                    _logger.LogMessage(LogLevels.Debug, "Id: " + connector.Id);
                    _logger.LogMessage(LogLevels.Debug, "Display Name: " + connector.DisplayName);
                    _logger.LogMessage(LogLevels.Debug, string.Format("Version: {0}", connector.Version));

                    var context = CreateContext(connector, _logger);

                    // Only connectors whose Load returns true are stored. A false result drops the
                    // connector without a log entry.
                    if (connector.Load(context))
                    {
                      _connectors.Add(connector.Id, connector);
                    }
                  }
                  catch (Exception ee)
                  {
                    _logger.LogException(LogLevels.Error, ee);
                  }
                }
              }
            }
            catch (Exception ex)
            {
              _logger.LogException(LogLevels.Error, ex);
            }
          }
          else
          {
            _logger.LogMessage(LogLevels.Warn, "Ignoring missing library file '" + library_path + "'");
          }
        }

        return true;
      }
      catch (Exception ex)
      {
        _logger.LogException(LogLevels.Error, ex);
      }

      return false;
    }

    /// <summary>
    /// Returns true only when the connector is not disabled by config, exposes at least one
    /// interface, and is licensed. Any exception is logged and gives false. The out value can be
    /// non-null even when the result is false.
    /// </summary>
    private bool LoadIntegrationFromType(Assembly assembly, Type type, ConnectorConfigurationFile configuration_file, out Connector connector)
    {
      connector = null;

      try
      {
        connector = new Connector(assembly, type, _logger, _integrationUtils.LicenseManager);

        if (configuration_file?.Connectors != null)
        {
          foreach (var connector_config in configuration_file.Connectors)
          {
            // If the connector was defined in the configuration file,
            // check if it is enabled and if we need to rename it.
            if (string.Equals(connector_config.Id, connector.Id, StringComparison.CurrentCultureIgnoreCase))
            {
              if (!connector_config.Enabled)
              {
                _logger.LogMessage(LogLevels.Debug, "Connector '" + connector.Id + "' is disabled and will be ignored");
                return false;
              }
              else if (!string.IsNullOrEmpty(connector_config.DisplayName))
              {
                _logger.LogMessage(LogLevels.Debug, "Overriding DisplayName with configuration value '" + connector_config.DisplayName + "'");
                connector.DisplayName = connector_config.DisplayName;
              }
              break;
            }
          }
        }

        var context = CreateContext(connector, _logger);
        // Actions are registered before the SupportsAny and IsLicensed checks, so those checks see
        // the connector after registration.
        connector.RegisterActions(context);

        if (!connector.SupportsAny)
        {
          _logger.LogMessage(LogLevels.Warn, "Connector '" + connector.Id + "' does not provide any usable interface and will be ignored");
          return false;
        }

        if (!connector.IsLicensed)
        {
          _logger.LogMessage(LogLevels.Warn, "Connector '" + connector.Id + "' is not licensed and will be ignored");
          return false;
        }

        return true;
      }
      catch (Exception ex)
      {
        _logger.LogException(LogLevels.Error, ex);
        return false;
      }
    }

    /// <summary>
    /// One exception ends the loop, so connectors after the failing one are not unloaded; the error
    /// is only logged.
    /// </summary>
    private void UnloadAll()
    {
      try
      {
        foreach (var connector in _connectors.Values)
        {
          if (connector.IsLoaded)
          {
            var context = CreateContext(connector, _logger);
            connector.Unload(context);
          }
        }
      }
      catch (Exception ex)
      {
        _logger.LogException(LogLevels.Error, ex);
      }
    }

    /// <summary>
    /// Runs on a thread-pool thread for each tick. Each connector's heartbeat has its own catch so
    /// that one failure does not stop the others. The outer catch covers errors raised by
    /// Parallel.ForEach itself.
    /// </summary>
    private void HeartbeatTimerElapsed(object state)
    {
      _logger.LogMessage(LogLevels.Debug, "Starting connector heartbeats");

      try
      {
        Parallel.ForEach(_connectors.Values, (connector) =>
        {
          if (connector.IsLoaded)
          {
            try
            {
              var context = CreateContext(connector, _logger);
              connector.SendHeartbeat(context);
            }
            catch (Exception ex)
            {
              _logger.LogException(LogLevels.Error, ex);
            }
          }
        });
      }
      catch (Exception ex)
      {
        _logger.LogException(LogLevels.Error, ex);
      }

      _logger.LogMessage(LogLevels.Debug, "Finished connector heartbeats");
    }

    /// <summary>
    /// Example: an interval of 30 seconds is raised to 60. The first tick comes after one interval,
    /// not at once.
    /// </summary>
    private void StartHeartbeatTimer(TimeSpan interval)
    {
      // Min time 1 minute
      if (interval.TotalMinutes < 1)
      {
        _logger.LogMessage(LogLevels.Warn, "Heartbeat interval is too short. Forcing to 1 minute");
        interval = TimeSpan.FromMinutes(1);
      }

      _logger.LogMessage(LogLevels.Debug, string.Format("Starting connector heartbeat timer: Interval={0} seconds", (int)interval.TotalSeconds));
      _heartbeatTimer = new Timer(HeartbeatTimerElapsed, null, interval, interval);
    }

    /// <summary>
    /// Timer.Dispose(WaitHandle) signals the event only after all queued callbacks have finished.
    /// Blocking on it keeps UnloadAll from overlapping a heartbeat that is still running.
    /// </summary>
    private void StopHeartbeatTimer()
    {
      if (_heartbeatTimer != null)
      {
        using (AutoResetEvent wait_event = new AutoResetEvent(false))
        {
          _logger.LogMessage(LogLevels.Debug, "Stoping connector heartbeat timer");
          _heartbeatTimer.Dispose(wait_event);
          wait_event.WaitOne();
        }
      }
    }

    /// <summary>
    /// The query is lazy, so it reflects the dictionary at the time the caller enumerates it.
    /// </summary>
    private IEnumerable<Connector> IntegrationsFiltered(ConnectorFilters filter)
    {
      return _connectors.Values.Where(connector => connector.MatchesFilter(filter));
    }

    public IEnumerable<string> NamesFiltered(ConnectorFilters filter)
    {
      return IntegrationsFiltered(filter).Select(connector => connector.DisplayName);
    }

    public IEnumerable<string> IdsFiltered(ConnectorFilters filter)
    {
      return IntegrationsFiltered(filter).Select((connector) => connector.Id);
    }

    #endregion Public Methods

    #region IEnumerable<Connector> Implementation

    public IEnumerator<Connector> GetEnumerator()
    {
      return _connectors.Values.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return _connectors.Values.GetEnumerator();
    }

    #endregion IEnumerable<Connector> Implementation

    #region Private Fields

    private readonly IWebLogger _logger;
    private readonly IIntegrationUtils _integrationUtils;
    private readonly Dictionary<string, Connector> _connectors;
    private Timer _heartbeatTimer;
    private bool _isDisposed;

    #endregion Private Fields
  }
}
