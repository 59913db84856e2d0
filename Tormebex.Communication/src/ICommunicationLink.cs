using Tormebex.Protocol;
using Tormebex.Protocol.Commands;
using System.Threading.Tasks;

namespace Tormebex.Communication
{
    /// <summary>
    /// Defines the communication link transmit responsibilities w/o specifying a specific transport mechanism.
    /// </summary>
    public interface ICommunicationLink
    {
        ICommunicationService CommunicationService { get; }
        /// <summary>
        /// Sends one request and returns the matching reply, throwing TimeoutException when none
        /// arrives in time.
        /// </summary>
        Command Send(ICommandRequest request);
        /// <summary>
        /// Same exchange as Send, run off the calling thread.
        /// </summary>
        Task<Command> SendAsync(ICommandRequest request);
    }
}
