using System.Threading;
using System.Threading.Tasks;
using Providers.Email;

namespace Provider.Ziggo;

/// <summary>
/// Ziggo IMAP provider (default: imap.ziggo.nl:993 implicit TLS).
/// Override host/port without changing shared protocol code.
/// </summary>
public sealed class ZiggoEmailProvider : IEmailProvider
{
    private readonly string _host;
    private readonly int _port;

    /// <summary>
    /// Defaults target implicit TLS on 993.
    /// </summary>
    public ZiggoEmailProvider(string host = "imap.ziggo.nl", int port = 993)
    {
        _host = host;
        _port = port;
    }

    public string Name => "Ziggo";

    /// <summary>
    /// Host and port are passed through with no checks, so a null host or out-of-range port only
    /// fails inside ImapEmailSession.ConnectAsync.
    /// </summary>
    public Task<IEmailSession> ConnectAsync(EmailAccountCredentials credentials, CancellationToken cancellationToken = default) =>
        ImapEmailSession.ConnectAsync(credentials, _host, _port, cancellationToken);
}
