/*
 * Tests that loading from a temporary directory fills the global texts and that asking for an
 * absent language fails.
 */
#:sdk MSTest.Sdk@4.5.3
#:property PublishAot=false
#:project ../src/Garretor.App.Internationalization

using Garretor.App;
using Garretor.App.Internationalization;
using Garretor.Internationalization;

[TestClass]
public class UseInternationalizationTests : IAppBuilder, INoticeStepMessage
{
    public void BeginStep(string taskId)
    {
    }

    public void EndStep(string taskId)
    {
    }

    [TestMethod]
    public void LoadsLanguage()
    {
        var dir = Directory.CreateTempSubdirectory();
        // This is the only language file, so the call without a language is expected to read it.
        File.WriteAllText(dir + "/zh_ww.json", "{\"a\":\"b\"}");
        this.UseInternationalization(dir);
        Assert.AreEqual("b", GlobalInternationalizationManager.Language.Texts["a"]);
        // No en.json exists, and the failure is expected to arrive wrapped in an
        // AggregateException.
        Assert.Throws<AggregateException>(() => this.UseInternationalization(dir, "en"));
    }
}
