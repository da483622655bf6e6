/*
 * Defines the contract in which a named provider turns user-name and password credentials into a
 * session; the session interface declares no members.
 */
namespace Providers.Email;

public interface IEmailProvider
{
    string Name { get; }

    Task<IEmailSession> ConnectAsync(EmailAccountCredentials credentials, CancellationToken cancellationToken = default);
}

public interface IEmailSession
{
}

public sealed record EmailAccountCredentials(string UserName, string Password);
