/*
 * Checks that a parameterless SourceInterruptionId holds a new Guid string each time, so two
 * instances differ. The extension keeps the given text as is.
 */
using System;
using Octopus.Server.MessageContracts.Features.ServerTasks;

namespace Octopus.Server.MessageContracts.Tests;

public class ServerTasksTests
{
    [Fact]
    public void SourceInterruptionIdsAreFreshGuidsOrTheGivenString()
    {
        var first = new SourceInterruptionId();
        Assert.True(Guid.TryParse(first.Value, out _));
        Assert.NotEqual(first, new SourceInterruptionId());
        Assert.Equal("Interruptions-1", "Interruptions-1".ToSourceInterruptionId().Value);
    }
}
