
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ProjectsHierarchyData 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reportingLevelOnly", Required = Newtonsoft.Json.Required.Always)]
        public bool? ReportingLevelOnly { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level", Required = Newtonsoft.Json.Required.Always)]
        public int? Level { get; set; }
    
        [Newtonsoft.Json.JsonProperty("projectPath", Required = Newtonsoft.Json.Required.Always)]
        public string ProjectPath { get; set; }
    
        [Newtonsoft.Json.JsonProperty("idPath", Required = Newtonsoft.Json.Required.Always)]
        public string IdPath { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sortLevel", Required = Newtonsoft.Json.Required.Always)]
        public byte[] SortLevel { get; set; }
    
        [Newtonsoft.Json.JsonProperty("parentId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentId { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ProjectsHierarchyData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectsHierarchyData>(data);
        }
    }
}
