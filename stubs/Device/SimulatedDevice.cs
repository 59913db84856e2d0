// Stand-in for the pressure data-logger and the serial port it is plugged into, for the tests.
// It implements the program's ICommunicationService: bytes written to it are parsed with the
// program's own CommandParser, each request frame is answered from the device's memory (see
// SimulatedDevice.Memory.cs and SimulatedDevice.Commands.cs) with a response frame built with the
// program's Frame and Command, and the reply bytes arrive through CommunicationDataReceived on
// another thread, as the serial port's DataReceived event does.
using Tormebex.Communication;
using Tormebex.Communication.Exceptions;
using Tormebex.Protocol;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Device.ModelInformation;
using Tormebex.Protocol.Data.LeakTest;

namespace Tormebex.Stubs.Device;

public partial class SimulatedDevice : ICommunicationService
{
    public const string DefaultPortName = "COM3";

    private readonly object _portLock = new();
    private readonly CommandParser _parser = new();
    private readonly List<byte> _received = new();
    private Thread? _lastDelivery;
    // Bumped by Connect and Disconnect, so a reply still on its way to a closed port is dropped.
    private int _session;
    private string? _openPort;

    /// <summary>
    /// The port names the device answers on; with none given it answers on <see cref="DefaultPortName"/>.
    /// </summary>
    public SimulatedDevice(params string[] portNames) : this(DeviceModel.DPI110, portNames)
    {
    }

    /// <summary>
    /// A device of the given model; its slot counts come from that model's information.
    /// </summary>
    public SimulatedDevice(DeviceModel model, params string[] portNames)
    {
        Model = model;
        PortNames = portNames.Length > 0 ? portNames.ToArray() : new[] { DefaultPortName };
        _parser.CommandParsed += OnRequestParsed;
        ModelInformation = DeviceModelInformation.Create(Model, FirmwareVersion);
        LogHeaders = new LogHeader[ModelInformation.LogInfo.MaximumNumberOfLogs];
        Recipes = new LeakTestRecipe[ModelInformation.LeakTestInfo.MaximumNumberOfRecipes];
        LeakTestLogs = new LeakTestLog[ModelInformation.LeakTestInfo.MaximumNumberOfLogs];
        LogMemory = new byte[ModelInformation.LogInfo.MaximumNumberOfSamples * LogHeader.NumberOfBytesPerRecord];
        LoadFactoryState();
    }

    public IReadOnlyList<string> PortNames { get; }

    /// <summary>How long opening the port takes, as with a slow USB-serial adapter.</summary>
    public TimeSpan ConnectDelay { get; set; }

    public bool IsConnected => _openPort != null;

    public object ServiceId => _openPort ?? string.Empty;

    public event CommunicationDataReceivedEventHandler? CommunicationDataReceived;

    // The stand-in's line never has errors, so this event is never raised.
    public event CommunicationErrorReceivedEventHandler? CommunicationErrorReceived { add { } remove { } }

    public void Connect(object serviceId)
    {
        var portName = serviceId as string;
        Thread.Sleep(ConnectDelay);
        lock (_portLock)
        {
            if (portName == null || !PortNames.Contains(portName))
            {
                throw new ServiceUnavailableException($"Cannot open serial port '{serviceId}': no such port.");
            }
            if (_openPort != null)
            {
                throw new ServiceUnavailableException($"Cannot open serial port '{portName}': the port is already open.");
            }
            _openPort = portName;
            _session++;
        }
    }

    public void Disconnect()
    {
        lock (_portLock)
        {
            _openPort = null;
            _session++;
            _received.Clear();
            _parser.Reset();
        }
    }

    public void Write(byte[] buffer, int offset, int count)
    {
        lock (_portLock)
        {
            if (_openPort == null)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            _parser.ParseBytes(buffer.Skip(offset).Take(count).ToArray());
        }
    }

    public void Read(byte[] buffer, int offset, int count)
    {
        lock (_portLock)
        {
            if (_openPort == null)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            int n = Math.Min(count, _received.Count);
            _received.CopyTo(0, buffer, offset, n);
            _received.RemoveRange(0, n);
        }
    }

    public void WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        Write(buffer, offset, count);
    }

    public void ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        Read(buffer, offset, count);
    }

    public void Dispose()
    {
        Disconnect();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs under _portLock, inside Write. Frames sent by a device (response frames) are ignored.
    /// </summary>
    private void OnRequestParsed(Command request)
    {
        _parser.Reset();
        if (request.Type != CommandType.RequestCommand)
        {
            return;
        }
        var reply = new Frame(Answer(request)).ToByteArray();
        int session = _session;
        // Each reply is delivered on its own thread (not the pool, which callers blocked in Send
        // may starve), after the reply before it, as the serial port raises its events.
        var previous = _lastDelivery;
        _lastDelivery = new Thread(() =>
        {
            previous?.Join();
            previous = null;
            Deliver(reply, session);
        }) { IsBackground = true };
        _lastDelivery.Start();
    }

    private void Deliver(byte[] reply, int session)
    {
        int waiting;
        lock (_portLock)
        {
            if (session != _session)
            {
                return;
            }
            _received.AddRange(reply);
            waiting = _received.Count;
        }
        CommunicationDataReceived?.Invoke(this, new CommunicationDataReceivedEventArgs(waiting));
    }
}
