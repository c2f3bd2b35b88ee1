/*
 * Declares an asynchronous, cancellable lookup of configured window sizes, implemented by
 * ConfigurationService.
 */
using Fenneto.Capreze.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Fenneto.Capreze.Services;

public interface IConfigurationService
{

    Task<IEnumerable<WindowSize>> GetWindowSizesAsync(CancellationToken cancellationToken = default);

}
