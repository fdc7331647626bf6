// Stand-in for the Sage 300 company databases behind the ACCPAC.Advantage API: companies, their users
// and one table of records per view id, kept in process.
using System;
using System.Collections.Generic;

namespace ACCPAC.Advantage
{
    internal static class Store
    {
        private static readonly Dictionary<string, Company> _companies = new Dictionary<string, Company>(StringComparer.OrdinalIgnoreCase);

        internal static IEnumerable<Company> Companies
        {
            get { lock (_companies) return new List<Company>(_companies.Values); }
        }

        internal static Company GetCompany(string id)
        {
            lock (_companies)
            {
                Company company;
                if (!_companies.TryGetValue(id, out company))
                    _companies[id] = company = new Company(id.ToUpperInvariant());
                return company;
            }
        }

        internal class Company
        {
            private readonly Dictionary<string, List<Dictionary<string, object>>> _tables =
                new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);

            internal Company(string id) { ID = id; Name = id; }
            internal string ID { get; }
            internal string Name { get; }
            internal Dictionary<string, string> Users { get; } = new Dictionary<string, string>();

            internal List<Dictionary<string, object>> GetTable(string view_id)
            {
                lock (_tables)
                {
                    List<Dictionary<string, object>> table;
                    if (!_tables.TryGetValue(view_id, out table))
                        _tables[view_id] = table = new List<Dictionary<string, object>>();
                    return table;
                }
            }
        }
    }
}
