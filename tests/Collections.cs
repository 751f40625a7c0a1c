using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>The tests share one running program and database: they run one after another.</summary>
    [CollectionDefinition("site", DisableParallelization = true)]
    public class SiteCollection
    {
    }
}
