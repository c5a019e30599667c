namespace CostEstimateAssist.Web.Zalnolio.EstimatorTest
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://estimator.supplier-one.example/", ConfigurationName = "Web.Zalnolio.EstimatorTest.EstimatorApiPortType")]
    public interface EstimatorApiPortType
    {
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.OperationContractAttribute(Action = "http://estimator.supplier-one.example/GetEstimate", ReplyAction = "*")]
        GetEstimateResponse GetEstimate(GetEstimateRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://estimator.supplier-one.example/GetEstimate", ReplyAction = "*")]
        System.Threading.Tasks.Task<GetEstimateResponse> GetEstimateAsync(GetEstimateRequest request);
    }
}
