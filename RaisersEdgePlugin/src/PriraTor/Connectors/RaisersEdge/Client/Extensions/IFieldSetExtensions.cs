using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using NaturalComparer = GalmeVik.Common.NaturalComparer;

namespace PriraTor.Connectors.RaisersEdge.Client.Extensions
{
    static class IFieldSetExtensions
    {
        /// <summary>
        /// Returns a list that is never null and keeps only the non-null results of parser, in
        /// natural name order, so a name like "Batch2" sorts before "Batch10".
        /// </summary>
        public static List<TObject> ReadAsObjectCollection<TObject>( this IFieldSet source, ILogger logger, string template_name, Func<ILogger, IFieldSet, TObject> parser )
        {
            // sort the fieldsets by name and then process each one
            var fieldsets = source.FieldSets.OrderBy( i => i.Name, new NaturalComparer() );

            // loop through the fieldsets and create batch objects for them
            List<TObject> collection = new List<TObject>();

            foreach ( var fs in fieldsets )
            {
                // do not process the field set if it is marked as ignored
                if ( fs.IsIgnored )
                {
                    logger.LogDebugMessage( LogLevel.Finest, $"Skipping '{fs.Name}', field set is ignored" );
                    continue;
                }

                // do not process the field set is the fieldset definitions template name does not match
                if ( fs.Definition.TemplateName != template_name )
                {
                    logger.LogDebugMessage( LogLevel.Error, $"Skipping '{fs.Name}', field set is not derived from template '{template_name}'" );
                    continue;
                }

                // call the custom parser function to obtain the object
                logger.LogDebugMessage( LogLevel.Finest, $"Processing '{fs.Name}'" );
                var obj = parser.Invoke( logger, fs );

                // only add a fieldset when the function returns an object
                if ( obj != null )
                {
                    collection.Add( obj );
                }
            }

            return collection;
        }
    }
}
