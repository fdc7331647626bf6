/*
 * Defines two small value holders: DoublePoint, a pair of double coordinates that can be converted
 * to a float PointF, and OdbcDataSourceInfo, the read-only DSN name and driver pair that
 * GetOdbcSources returns.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.AuthorityServer;
using GalmeVik.Data;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Odbc;
using GalmeVik.Uploads;
using System.Data.Odbc;

namespace GalmeVik.Common
{
    internal struct DoublePoint
    {
        public double X;
        public double Y;

        internal DoublePoint(double x_value, double y_value)
        {
            X = x_value;
            Y = y_value;
        }

        internal System.Drawing.PointF ToPointF()
        {
            // Narrows each coordinate to float, so digits beyond float precision are lost.
            return new System.Drawing.PointF((float)X, (float)Y);
        }
    }

    internal class OdbcDataSourceInfo
    {
        private string _serverName;
        private string _driverName;

        internal OdbcDataSourceInfo(string server_name, string driver_name)
        {
            _serverName = server_name;
            _driverName = driver_name;
        }

        internal string ServerName { get { return _serverName; } }
        internal string DriverName { get { return _driverName; } }
    }
}
