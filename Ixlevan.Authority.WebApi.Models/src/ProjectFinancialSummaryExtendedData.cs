namespace Ixlevan.Authority.WebApi.Models 
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ProjectFinancialSummaryExtendedData 
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("projectId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProjectId { get; set; }
        
        public double? BudgetBalanceBroughtForward { get; set; }
        
        public double? BudgetYearToDate { get; set; }
        
        public double? BudgetOnCostYearToDate { get; set; }
        
        public double? BudgetOnCostBalanceBroughtForward { get; set; }
        
        public double? ActualBalanceBroughtForward { get; set; }
        
        public double? ActualYearToDate { get; set; }
        
        public double? OnCostYearToDate { get; set; }
        
        public double? OnCostBalanceBoughtForward { get; set; }
        
        public double? CommitmentsBalanceBroughtForward { get; set; }
        
        public double? CommitmentsYearToDate { get; set; }
        
        public double? ActualPeriodToDate { get; set; }
        
        public double? CommitmentsPeriodToDate { get; set; }
        
        public double? BudgetPeriodToDate { get; set; }
        
        public double? BudgetOnCostPeriodToDate { get; set; }
        
        public double? BudgetTotals { get; set; }
        
        public double? TotalSpent { get; set; }
        
        public double? TotalsYearToDate { get; set; }
        
        public double? ActualTotals { get; set; }
        
        public double? CommitmentsLifeToDate { get; set; }
        
        public double? BudgetLifeToDate { get; set; }
        
        public double? OnCostBudgetLifeToDate { get; set; }
        
        public double? OnCostLifeToDate { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ProjectFinancialSummaryExtendedData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectFinancialSummaryExtendedData>(data);
        }
    }
}
