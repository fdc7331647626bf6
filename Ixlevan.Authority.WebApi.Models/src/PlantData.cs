
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PlantData 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvrId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CvrId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nodeNumber", Required = Newtonsoft.Json.Required.Always)]
        public int? NodeNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accountStatusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AccountStatusCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fundNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FundNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("oncostCategory", Required = Newtonsoft.Json.Required.Always)]
        public int? OncostCategory { get; set; }
    
        [Newtonsoft.Json.JsonProperty("plantHireCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PlantHireCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("standardChargeNumber", Required = Newtonsoft.Json.Required.Always)]
        public int? StandardChargeNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("chargedTillDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime? ChargedTillDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("chargeMeasure", Required = Newtonsoft.Json.Required.Always)]
        public string ChargeMeasure { get; set; }
    
        [Newtonsoft.Json.JsonProperty("loadMeasure", Required = Newtonsoft.Json.Required.Always)]
        public string LoadMeasure { get; set; }
    
        [Newtonsoft.Json.JsonProperty("loadSize", Required = Newtonsoft.Json.Required.Always)]
        public double? LoadSize { get; set; }
    
        [Newtonsoft.Json.JsonProperty("normalOperatorEmployeeId", Required = Newtonsoft.Json.Required.Always)]
        public int? NormalOperatorEmployeeId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("registrationNumber", Required = Newtonsoft.Json.Required.Always)]
        public string RegistrationNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("registrationDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime? RegistrationDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("radioSerialNumber", Required = Newtonsoft.Json.Required.Always)]
        public string RadioSerialNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("vehicleMakeCode", Required = Newtonsoft.Json.Required.Always)]
        public string VehicleMakeCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("vehicleModel", Required = Newtonsoft.Json.Required.Always)]
        public string VehicleModel { get; set; }
    
        [Newtonsoft.Json.JsonProperty("yearOfManufacture", Required = Newtonsoft.Json.Required.Always)]
        public int? YearOfManufacture { get; set; }
    
        [Newtonsoft.Json.JsonProperty("engineSerialNumber", Required = Newtonsoft.Json.Required.Always)]
        public string EngineSerialNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("engineMake", Required = Newtonsoft.Json.Required.Always)]
        public string EngineMake { get; set; }
    
        [Newtonsoft.Json.JsonProperty("engineModule", Required = Newtonsoft.Json.Required.Always)]
        public string EngineModule { get; set; }
    
        [Newtonsoft.Json.JsonProperty("engineCapacityLitres", Required = Newtonsoft.Json.Required.Always)]
        public double? EngineCapacityLitres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fuelType", Required = Newtonsoft.Json.Required.Always)]
        public int? FuelType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("transmissionNumber", Required = Newtonsoft.Json.Required.Always)]
        public string TransmissionNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("transmissionMaker", Required = Newtonsoft.Json.Required.Always)]
        public string TransmissionMaker { get; set; }
    
        [Newtonsoft.Json.JsonProperty("transmissionModel", Required = Newtonsoft.Json.Required.Always)]
        public string TransmissionModel { get; set; }
    
        [Newtonsoft.Json.JsonProperty("chassisSerialNumber", Required = Newtonsoft.Json.Required.Always)]
        public string ChassisSerialNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("vehicleTypeCode", Required = Newtonsoft.Json.Required.Always)]
        public int? VehicleTypeCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("colourCode", Required = Newtonsoft.Json.Required.Always)]
        public int? ColourCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("tareWeightInKg", Required = Newtonsoft.Json.Required.Always)]
        public int? TareWeightInKg { get; set; }
    
        [Newtonsoft.Json.JsonProperty("grossWeightInKg", Required = Newtonsoft.Json.Required.Always)]
        public int? GrossWeightInKg { get; set; }
    
        [Newtonsoft.Json.JsonProperty("readingFlag", Required = Newtonsoft.Json.Required.Always)]
        public string ReadingFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("startOfLifeRead", Required = Newtonsoft.Json.Required.Always)]
        public double? StartOfLifeRead { get; set; }
    
        [Newtonsoft.Json.JsonProperty("startOfYearRead", Required = Newtonsoft.Json.Required.Always)]
        public double? StartOfYearRead { get; set; }
    
        [Newtonsoft.Json.JsonProperty("lastReading", Required = Newtonsoft.Json.Required.Always)]
        public double? LastReading { get; set; }
    
        [Newtonsoft.Json.JsonProperty("lastReadingDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime? LastReadingDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("expectedDisposalDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime? ExpectedDisposalDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("expectedDisposalReading", Required = Newtonsoft.Json.Required.Always)]
        public double? ExpectedDisposalReading { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse1", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse2", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse3", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse4", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse5", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse6", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse7", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse8", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse8 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdChargedUse9", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdChargedUse9 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse1", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse2", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse3", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse4", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse5", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse6", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse7", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse8", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse8 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdChargedUse9", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdChargedUse9 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdHoursCharged", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdHoursCharged { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdHoursCharged", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdHoursCharged { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdKmsCharged", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdKmsCharged { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdKmsCharged", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdKmsCharged { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdLoadsCharged", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdLoadsCharged { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdLoadsCharged", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdLoadsCharged { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdIncomeEarned", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdIncomeEarned { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdIncomeEarned", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdIncomeEarned { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdExpenditure", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdExpenditure { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdExpenditure", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdExpenditure { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fuelUsedYtd", Required = Newtonsoft.Json.Required.Always)]
        public double? FuelUsedYtd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fuelUsedLtd", Required = Newtonsoft.Json.Required.Always)]
        public double? FuelUsedLtd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse1", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse2", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse3", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse4", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse5", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse6", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse7", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse8", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse8 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimateUse9", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdEstimateUse9 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse1", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse2", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse3", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse4", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse5", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse6", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse7", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse8", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse8 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimateUse9", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdEstimateUse9 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdHoursEstimate", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdHoursEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdHoursEstimate", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdHoursEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdKmsEstimate", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdKmsEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdKmsEstimate", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdKmsEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdLoadEstimate", Required = Newtonsoft.Json.Required.Always)]
        public int? LtdLoadEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdLoadEstimate", Required = Newtonsoft.Json.Required.Always)]
        public int? YtdLoadEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdIncomeEstimate", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdIncomeEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdIncomeEstimate", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdIncomeEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdExpendEstimate", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdExpendEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdExpendEstimate", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdExpendEstimate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ltdEstimatedFuelConsumption", Required = Newtonsoft.Json.Required.Always)]
        public double? LtdEstimatedFuelConsumption { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ytdEstimatedFuelConsumption", Required = Newtonsoft.Json.Required.Always)]
        public double? YtdEstimatedFuelConsumption { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultActivity", Required = Newtonsoft.Json.Required.Always)]
        public int? DefaultActivity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("leasePayment", Required = Newtonsoft.Json.Required.Always)]
        public double? LeasePayment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("buyBackAmount", Required = Newtonsoft.Json.Required.Always)]
        public double? BuyBackAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("garageAddress", Required = Newtonsoft.Json.Required.Always)]
        public string GarageAddress { get; set; }
    
        [Newtonsoft.Json.JsonProperty("userCategory", Required = Newtonsoft.Json.Required.Always)]
        public int? UserCategory { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supplyAmount", Required = Newtonsoft.Json.Required.Always)]
        public string SupplyAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("transmissionType", Required = Newtonsoft.Json.Required.Always)]
        public string TransmissionType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fuelCapacity", Required = Newtonsoft.Json.Required.Always)]
        public double? FuelCapacity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageFuelConsumption", Required = Newtonsoft.Json.Required.Always)]
        public double? AverageFuelConsumption { get; set; }
    
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cumulativeReadingsFlag", Required = Newtonsoft.Json.Required.Always)]
        public string CumulativeReadingsFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageDailyUsageOverride", Required = Newtonsoft.Json.Required.Always)]
        public double? AverageDailyUsageOverride { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PlantData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PlantData>(data);
        }
    }
}
