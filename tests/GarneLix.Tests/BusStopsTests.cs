using GarneLix.Data;

namespace GarneLix.Tests;

public class BusStopsTests
{
    [Fact]
    public async Task Debug()
    {
        StandIn.Start();
        var r = await LiveData.GetBusStopTsAsyncVirtual(null, null, null, null, "ka");
        Assert.Null(r.errorMessage);
        Assert.Equal(14, r.GetBusStopTsResult.Count);
    }
}
