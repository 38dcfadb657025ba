namespace Torritix.Enterprise.Client.Framework.Contract.BasicSample;

/// <summary>
///BasicSample
/// </summary>
internal interface IBasicSample : IContract
{
    /// <summary>
    /// Initializes the sample.
    /// </summary>
    void Initialize();

    /// <summary>
    /// this is a sample method provides, it has nothing here.
    /// </summary>
    /// <param name="sampleFlag"></param>
    bool SampleMethod(bool sampleFlag);

}
