using Microsoft.Extensions.Logging.Abstractions;
using Tormebex.Communication;
using Tormebex.Communication.Exceptions;
using Tormebex.Communication.Serial;
using Tormebex.Protocol;
using Tormebex.Protocol.Commands.Requests;
using Tormebex.Protocol.Commands.Responses;
using Tormebex.Protocol.Data.Device;
using Tormebex.Stubs.Device;

namespace Tormebex.Tests.Communication;

public class CommunicationLinkTests
{
    /// <summary>
    /// The device's default port is opened before the link is built on it.
    /// </summary>
    private static (SimulatedDevice device, CommunicationLink link) ConnectedLink()
    {
        var device = new SimulatedDevice();
        device.Connect(SimulatedDevice.DefaultPortName);
        return (device, new CommunicationLink(device, NullLogger<CommunicationLink>.Instance));
    }

    [Fact]
    public async Task SendAsync_ReadDeviceInfo_ReturnsTheReplyThatParsesToTheDevicesModelAndSerialNumber()
    {
        var (device, link) = ConnectedLink();
        // Set after connecting; the device answers from its current memory, so the reply carries
        // 25, 11, 42 and 777 as "251142/00777".
        device.SerialNumber = new SerialNumber(25, 11, 42, 777);

        var reply = await link.SendAsync(new ReadDeviceInfoRequest());
        var response = new ReadDeviceInfoResponse();
        response.ParseFromDataBytes(reply.Data, 0);

        Assert.Equal((byte)CommandNumber.ReadDeviceInfo, reply.Number);
        Assert.False(reply.HasResponseError);
        Assert.Equal("DPI110", response.DeviceInfo.Model);
        Assert.Equal("251142/00777", response.DeviceInfo.SerialNumber);
    }

    [Fact]
    public async Task Send_FromSeveralThreadsAtOnce_GivesEachCallerItsOwnReply()
    {
        var (device, link) = ConnectedLink();

        // All eight tasks must reach the barrier before any sends, and LongRunning gives each its
        // own thread, so the barrier cannot wait on pool threads that blocked Send calls hold.
        using var start = new Barrier(8);
        var results = await Task.WhenAll(Enumerable.Range(0, 8).Select(i => Task.Factory.StartNew(() =>
        {
            // Alternates 1 and 2, four callers per log; the factory logs have different tags, so a
            // swapped reply fails on LogNumber or Tag.
            var logNumber = (byte)(i % 2 + 1);
            start.SignalAndWait();
            return (logNumber, reply: link.Send(new ReadLogTagRequest(logNumber)));
        }, TaskCreationOptions.LongRunning)));

        foreach (var (logNumber, reply) in results)
        {
            var response = ReadLogTagResponse.FromDataBytes(reply.Data, 0);
            Assert.Equal(logNumber, response.LogNumber);
            Assert.Equal(device.LogHeaders[logNumber - 1].Tag, response.Tag);
        }
    }

    [Fact]
    public void Send_AfterATimedOutExchange_WaitsForItsOwnReply_NotTheLateOne()
    {
        var device = new SimulatedDevice();
        device.Connect(SimulatedDevice.DefaultPortName);
        // Handlers run in the order they were added: the first holds back the first reply until
        // its exchange has timed out, the last tells when the link has taken the late reply in.
        var holdFirstReply = new ManualResetEventSlim();
        var replyTaken = new SemaphoreSlim(0);
        int replies = 0;
        device.CommunicationDataReceived += (_, _) => { if (Interlocked.Increment(ref replies) == 1) holdFirstReply.Wait(); };
        var link = new CommunicationLink(device, NullLogger<CommunicationLink>.Instance);
        device.CommunicationDataReceived += (_, _) => replyTaken.Release();

        // Times out because the first handler holds its reply back.
        Assert.Throws<TimeoutException>(() => link.Send(new ReadLogTagRequest(1)));
        holdFirstReply.Set();
        // Waits up to 5 seconds until the late reply has been handed to the link, so the next
        // exchange starts with it already received.
        Assert.True(replyTaken.Wait(5000));

        var reply = link.Send(new ReadLogTagRequest(2));
        // Log 2 proves the second Send skipped the late reply for log 1.
        Assert.Equal(2, ReadLogTagResponse.FromDataBytes(reply.Data, 0).LogNumber);
    }

    [Fact]
    public async Task SendAsync_RecipeNumberOutOfRange_ComesBackWithResponseError()
    {
        var (device, link) = ConnectedLink();

        // Recipes are numbered from 1, so Length + 1 is one past the last.
        var reply = await link.SendAsync(new ReadLeakTestRecipeRequest((byte)(device.Recipes.Length + 1)));

        Assert.True(reply.HasResponseError);
        Assert.Equal((byte)ResponseCode.InvalidData, reply.ResponseCode);
    }

    [Fact]
    public async Task SendAsync_OnADisconnectedService_ThrowsInvalidOperationException()
    {
        var (device, link) = ConnectedLink();
        device.Disconnect();

        await Assert.ThrowsAsync<InvalidOperationException>(() => link.SendAsync(new ReadDeviceInfoRequest()));
    }

    [Fact]
    public void SerialPortConnect_ToAPortThatDoesNotExist_ThrowsTheServicesOwnException()
    {
        using var service = SerialPortCommunicationService.DefaultProtocolService;
        var portName = OperatingSystem.IsWindows() ? "COM250" : "/dev/ttyTormebexMissing";

        var exception = Record.Exception(() => service.Connect(portName));

        Assert.True(exception is InvalidServiceException or ServiceUnavailableException, exception?.ToString());
        Assert.False(service.IsConnected);
    }
}
