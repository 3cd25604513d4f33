// Stand-in for the Noah 4 host's journal action types (Himsa.Noah.Modules, Himsa.Noah): see ModuleAPI.cs.
using System;

namespace Himsa.Noah
{
    public enum FastViewDataFormat { Text, Pdf }

    public class FastView
    {
        public byte[] Data { get; set; }
        public FastViewDataFormat Format { get; set; }
    }
}

namespace Himsa.Noah.Modules
{
    public class DataType
    {
        public short Code { get; set; }
        public short Format { get; set; }
        public short FormatExt { get; set; }
    }

    public class Action
    {
        FastView fastView;

        public DataType DataType { get; set; }
        public string Description { get; set; }
        public DateTime ActionGroup { get; set; }
        internal byte[] PublicData { get; private set; }

        public void SetPublicData(byte[] data) => PublicData = data;
        public void SetFastView(FastView view) => fastView = view;
        public FastView GetFastView() => fastView;
    }
}
