namespace Torritix.Enterprise.Client.Framework.Contract
{
    #region Namespaces

    using Torritix.Asimov.FrameworkCore;
    using Torritix.Asimov.FrameworkCore.ObjectExtension;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    #endregion Namespaces

    /// <summary>
    /// This utility is used by a process that is a service host and it will analyze the assembly to
    /// determine the IContract implementations. It will provide a keyword access to the service implementation's
    /// Type
    /// </summary>
    public static class ContractManager
    {
        #region Fields

        private static readonly Dictionary<string, Type> _ContractMap;
        private static readonly HashSet<Type> _ContractTypeSet;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Runs once on first use; only interfaces in this assembly that directly extend IContract
        /// are collected, so an interface reaching IContract only through another interface is not
        /// listed.
        /// </summary>
        static ContractManager()
        {
            List<Type> contractList = Assembly.GetExecutingAssembly().GetTypes().Where(item => item.IsInterface && item.GetInterfaces().Any(subItem => subItem == typeof(IContract))).ToList();

            // Keys are the short type name, so two contract interfaces with the same name in
            // different namespaces make this throw and the type fails to initialize.
            _ContractMap = contractList.ToDictionary(item => item.Name, item => item);
            _ContractTypeSet = contractList.ToSet();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Given the instance Type the Type describing the actual contract is retrieved. 
        /// Providing the Type of contract enables the instance to be type cast into the transport client proxy object
        /// </summary>
        /// <param name="contract">transport instance implementing an IContract inherited contract</param>
        /// <returns>Type of the implemented contract interface</returns>
        public static Type GetImplementedContract(IContract contract)
        {
            // The instance must implement exactly one interface that directly extends IContract;
            // zero or several both end in the exception below.
            List<Type> interfaceList = contract.GetType().GetInterfaces().Where(item => item.IsInterface && item.GetInterfaces().Any(subItem => subItem == typeof(IContract))).ToList();

            if (interfaceList.Count == 1)
                return interfaceList[0];

            throw new ArgumentException($"Argument is expected to be an object implementing a single IContract inherited interface");
        }

        /// <summary>
        /// Given a string representation for a contract name retrieve the Type of that contract
        /// </summary>
        /// <param name="contractName">name of a contract Type</param>
        /// <returns>null when contractName does not resolve to an existing contract</returns>
        public static Type GetContract(string contractName)
        {
            Type contractType;

            // A null contractName makes the dictionary lookup throw rather than return null.
            if (_ContractMap.TryGetValue(contractName, out contractType) == false)
                return null;

            return contractType;
        }

        /// <summary>
        /// Check if a given Type is a known contract Type
        /// </summary>
        /// <param name="contractType">Type for an IContract interface</param>
        /// <returns>true if Type has been defined as a contract; otherwise false</returns>
        public static bool Contains(Type contractType)
        {
            // Lookup is by exact Type, so a class implementing a contract is not itself reported
            // as a contract.
            return _ContractTypeSet.Contains(contractType);
        }

        #endregion Methods
    }
}
