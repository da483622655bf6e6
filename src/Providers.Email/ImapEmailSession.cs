/*
 * Opens an IMAP session as a MailKit client that also serves as an IEmailSession.
 */
using MailKit.Net.Imap;

namespace Providers.Email;

public sealed class ImapEmailSession : ImapClient, IEmailSession
{
    public static async Task<IEmailSession> ConnectAsync(EmailAccountCredentials credentials, string host, int port, CancellationToken cancellationToken)
    {
        var session = new ImapEmailSession();
        await session.ConnectAsync(host, port, cancellationToken: cancellationToken);
        // Authentication needs the connection opened above; a rejected login throws rather than
        // returning a session.
        await session.AuthenticateAsync(credentials.UserName, credentials.Password, cancellationToken);
        return session;
    }
}
