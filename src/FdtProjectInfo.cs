using System;

namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// An FDT project that the configuration tool opens, identified by its id.
    /// </summary>
    internal class FdtProjectInfo
    {
        public FdtProjectInfo(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; private set; }

        /// <summary>
        /// The id as the configuration tool takes it after /pi.
        /// </summary>
        public string GetIdString()
        {
            return Id.ToString();
        }
    }
}
