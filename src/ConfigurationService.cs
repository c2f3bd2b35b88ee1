/*
 * Binds the "WindowSize" configuration section to WindowSize objects on a thread-pool task.
 */
using Fenneto.Capreze.Models;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Fenneto.Capreze.Services;

public class ConfigurationService(IConfiguration configuration) : IConfigurationService
{

    public async Task<IEnumerable<WindowSize>> GetWindowSizesAsync(CancellationToken cancellationToken = default)
    {
        // The token only stops the task from starting; it won't interrupt binding already in
        // progress.
        return await Task.Run(() =>
        {
            // Get yields null when the section is absent.
            return configuration
                .GetSection("WindowSize")
                .Get<IEnumerable<WindowSize>>();
        }, cancellationToken);
    }

}
