/*
 * Maps an object description from either of two WebTalk services, Inspect and FetchService, onto
 * the connector's ObjectInfo model; the two overloads run identical steps over their separate
 * generated types. Each one indexes attributes by name, copies identity and container data from
 * behaviours, and picks a current version with its file details. It then takes the parent from the
 * "folders" tree reference and projects catalogues, keywords and links into info objects. Null
 * attribute, catalogue, keyword and link collections are treated as empty through NonNull.
 */
using System;
using System.Linq;

using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.Sdk.Common;

using InspectObjectType = PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect.ObjectType;
using FetchServiceObjectType = PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService.ObjectType;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Converters {
	internal static class ObjectTypeConverter {
		public static ObjectInfo ConvertToObjectInfo(InspectObjectType object_type) {
			// Attribute names must be unique here, because ToDictionary throws on a repeated key.
			var attributes = object_type.attributes.NonNull().ToDictionary(attribute => attribute.name);

			var retVal = new ObjectInfo();
			retVal.Id = object_type.behaviours.idObject;
			retVal.ClassName = object_type.behaviours.className;
			// The container value is loosely typed, so only a boxed bool sets IsContainer;
			// anything else leaves the default.
			if (object_type.behaviours.container is bool)
				retVal.IsContainer = Convert.ToBoolean(object_type.behaviours.container);

			if (attributes.TryGetValue("name", out var name))
				retVal.Name = Convert.ToString(name.value);

			// Only an int or long value is taken, so a string such as "5" leaves ChildCount unset.
			if (attributes.TryGetValue("numChildCount", out var childCount))
				if (childCount.value is int || childCount.value is long)
					retVal.ChildCount = Convert.ToInt64(childCount.value);

			var versions = object_type.behaviours.versions;
			if (versions != null) {
				var version_info = new VersionInfo();

				// Published wins when a published date is present and not older than the draft
				// date, and equal dates also pick Published. Example: published 10:00 and draft
				// 09:00 give lastPublishedId with "Published"; no published date gives
				// latestDraftId with "Draft".
				if (versions.latestPublishedDateSpecified && versions.latestPublishedDate >= versions.latestDraftDate) {
					version_info.Id = versions.lastPublishedId;
					version_info.Status = "Published";
				} else {
					version_info.Id = versions.latestDraftId;
					version_info.Status = "Draft";
				}

				// The version entry is matched to the chosen id case-insensitively; a missing list
				// or no match leaves Number and Label null.
				var version = versions.version?.FirstOrDefault(i => string.Equals(i.idObject, version_info.Id, StringComparison.CurrentCultureIgnoreCase));
				version_info.Number = version?.idVersion;
				version_info.Label = version?.label;

				// File type and size are read only when versions exist; otherwise these attributes
				// are ignored.
				if (attributes.TryGetValue("typeFileVersCurr", out var fileType))
					version_info.FileType = Convert.ToString(attributes["typeFileVersCurr"].value);

				if (attributes.TryGetValue("numBytesFile", out var fileSize))
					version_info.FileSize = Convert.ToInt32(attributes["numBytesFile"].value);

				retVal.Version = version_info;
			}

			// Only the first tree reference named "folders" becomes Parent; without one, Parent
			// stays null.
			if (object_type.behaviours.references?.treeReference?.Any() == true) {
				foreach (var item in object_type.behaviours.references.treeReference) {
					if (string.Equals(item.name, "folders", StringComparison.CurrentCultureIgnoreCase)) {
						var parent_info = new ParentInfo();
						parent_info.Id = item.parent;
						parent_info.Name = item.parentName;
						retVal.Parent = parent_info;
						break;
					}
				}
			}

			// These query expressions are deferred, so the source catalogues, fields, keywords and
			// links are read each time the result is enumerated, not at conversion time.
			retVal.Catalogues =
				from catalogue in object_type.catalogues.NonNull() select
				new CatalogueInfo {
					Id = catalogue.catalogId,
					Fields =
						from field in catalogue.fields select
						new CatalogueFieldInfo {
							Id = field.fieldId,
							Name = field.name,
							Value = Convert.ToString(field.value)
						}
				};

			retVal.Keywords =
				from keyword in object_type.keywords.NonNull() select
				new KeywordInfo {
					Id = keyword.keywordId,
					Name = keyword.keywordName
				};

			retVal.Links =
				from link in object_type.links.NonNull() select
				new LinkInfo {
					Name = link.name,
					TargetId = link.targetId,
					LinkType = link.linkType,
					Comments = link.comments
				};

			return retVal;
		}

		/// <summary>
		/// Mirrors the Inspect overload step for step, so any change to the mapping rules must be
		/// made in both.
		/// </summary>
		public static ObjectInfo ConvertToObjectInfo(FetchServiceObjectType object_type) {
			var attributes = object_type.attributes.NonNull().ToDictionary(attribute => attribute.name);

			var retVal = new ObjectInfo();
			retVal.Id = object_type.behaviours.idObject;
			retVal.ClassName = object_type.behaviours.className;
			if (object_type.behaviours.container is bool)
				retVal.IsContainer = Convert.ToBoolean(object_type.behaviours.container);

			if (attributes.TryGetValue("name", out var name))
				retVal.Name = Convert.ToString(name.value);

			if (attributes.TryGetValue("numChildCount", out var childCount))
				if (childCount.value is int || childCount.value is long)
					retVal.ChildCount = Convert.ToInt64(childCount.value);

			var versions = object_type.behaviours.versions;
			if (versions != null) {
				var version_info = new VersionInfo();

				// Uses the same version choice as the Inspect path: published when its date is
				// specified and at least the draft date, otherwise draft.
				if (versions.latestPublishedDateSpecified && versions.latestPublishedDate >= versions.latestDraftDate) {
					version_info.Id = versions.lastPublishedId;
					version_info.Status = "Published";
				} else {
					version_info.Id = versions.latestDraftId;
					version_info.Status = "Draft";
				}

				var version = versions.version?.FirstOrDefault(i => string.Equals(i.idObject, version_info.Id, StringComparison.CurrentCultureIgnoreCase));
				version_info.Number = version?.idVersion;
				version_info.Label = version?.label;

				if (attributes.TryGetValue("typeFileVersCurr", out var fileType))
					version_info.FileType = Convert.ToString(attributes["typeFileVersCurr"].value);

				if (attributes.TryGetValue("numBytesFile", out var fileSize))
					version_info.FileSize = Convert.ToInt32(attributes["numBytesFile"].value);

				retVal.Version = version_info;
			}

			// The first "folders" reference wins here too, and later matches are never examined.
			if (object_type.behaviours.references?.treeReference?.Any() == true) {
				foreach (var item in object_type.behaviours.references.treeReference) {
					if (string.Equals(item.name, "folders", StringComparison.CurrentCultureIgnoreCase)) {
						var parent_info = new ParentInfo();
						parent_info.Id = item.parent;
						parent_info.Name = item.parentName;
						retVal.Parent = parent_info;
						break;
					}
				}
			}

			retVal.Catalogues =
				from catalogue in object_type.catalogues.NonNull() select
				new CatalogueInfo {
					Id = catalogue.catalogId,
					Fields =
						from field in catalogue.fields select
						new CatalogueFieldInfo {
							Id = field.fieldId,
							Name = field.name,
							Value = Convert.ToString(field.value)
						}
				};

			retVal.Keywords =
				from keyword in object_type.keywords.NonNull() select
				new KeywordInfo {
					Id = keyword.keywordId,
					Name = keyword.keywordName
				};

			retVal.Links =
				from link in object_type.links.NonNull() select
				new LinkInfo {
					Name = link.name,
					TargetId = link.targetId,
					LinkType = link.linkType,
					Comments = link.comments
				};

			return retVal;
		}
	}
}
