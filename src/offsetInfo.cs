/*
 * Supplies Grasshopper with this plugin assembly's metadata: its name, a fixed Guid, and a null
 * icon and empty text fields.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace offset
{
    public class offsetInfo : GH_AssemblyInfo
    {
        public override string Name => "offset";

        public override Bitmap Icon => null;

        public override string Description => "";

        /// <summary>
        /// Each read builds a new Guid, but it always holds this same value.
        /// </summary>
        public override Guid Id => new Guid("5A242267-8BCA-4A7B-B0BA-0DD2B7D2D4A4");

        public override string AuthorName => "";

        public override string AuthorContact => "";
    }
}
