using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// DevManager, the settings file and the UI lock are process-wide, so the test classes run one
// after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Ixdenex.Tests.LinkTestsFirst", "Ixdenex.Tests")]

namespace Ixdenex.Tests
{
    /// <summary>
    /// Runs the device-link tests first and the view tests last. The input view never leaves
    /// DevManager's static events, so the handlers of views built earlier would still run in the
    /// later classes: on the link's own thread in LinkTests (it has no UI thread), where they
    /// block it, and on the main window's thread in MainFormTests.
    /// </summary>
    public class LinkTestsFirst : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.EndsWith(".LinkTests") ? 0 : 1).ThenBy(c => c.DisplayName);
        }
    }
}
