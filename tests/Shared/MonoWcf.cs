using System;
using System.Collections;
using System.Reflection;
using System.ServiceModel;

/// <summary>
/// What Mono's WCF clients need in a test (compiled into each test project that calls one).
/// </summary>
static class MonoWcf
{
    /// <summary>
    /// Mono's WCF finds a configured contract by scanning the types of every loaded assembly,
    /// which fails on a WPF program (no WPF under Mono): it is told the contracts first.
    /// </summary>
    public static void KnowContracts(params Type[] contracts)
    {
        var util = typeof(ChannelFactory).Assembly.GetType("System.ServiceModel.Configuration.ConfigUtil");
        var known = util?.GetField("cached_named_config_types", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) as IList;
        foreach (Type contract in contracts)
        {
            if (known == null)
                break;
            object entry = Activator.CreateInstance(known.GetType().GetGenericArguments()[0], true);
            entry.GetType().GetProperty("Category").SetValue(entry, 1); // Contract
            entry.GetType().GetProperty("Name").SetValue(entry, contract.GetCustomAttribute<ServiceContractAttribute>().ConfigurationName);
            entry.GetType().GetProperty("Type").SetValue(entry, contract);
            known.Add(entry);
        }
    }
}
