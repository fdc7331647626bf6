namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AssetDescriptionData
    {
        [Newtonsoft.Json.JsonProperty("himastId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HimastId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("hinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fullDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nodeParent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NodeParent { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NodeDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nodeLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NodeLevel { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level1HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level1HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level2HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level2HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level3HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level3HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level4HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level4HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level5HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level5HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level6HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level6HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level7HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level7HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level8HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level8HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level9HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level9HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level10HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level10HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level11HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level11HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level12HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level12HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level13HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level13HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level14HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level14HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level15HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level15HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level16HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level16HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level17HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level17HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level18HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level18HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level19HinodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Level19HinodeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level1Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level1Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level2Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level2Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level3Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level3Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level4Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level4Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level5Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level5Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level6Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level6Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level7Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level7Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level8Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level8Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level9Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level9Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level10Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level10Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level11Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level11Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level12Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level12Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level13Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level13Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level14Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level14Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level15Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level15Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level16Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level16Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level17Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level17Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level18Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level18Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("level19Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Level19Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("openDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? OpenDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("closeDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CloseDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creationDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedOprId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel8 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel9 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel10 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel11 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel12 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel13 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel14 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel15 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel16 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel17 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel18 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceLevel19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceLevel19 { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

		public static AssetDescriptionData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AssetDescriptionData>(data);
        }
	}
}
