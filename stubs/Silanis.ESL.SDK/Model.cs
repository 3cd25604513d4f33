// Stand-in for the e-signing SDK's package model (Silanis.ESL.SDK); the packages live in memory
// in this process (see EslClient.cs).
using System.Collections.Generic;
using System.Linq;

namespace Silanis.ESL.SDK
{
    public enum DocumentType { PDF }

    public enum FieldStyle { TEXT_FIELD, LABEL, DATEPICKER, BOUND_DATE }

    public enum DocumentPackageStatus { DRAFT, SENT, COMPLETED, DECLINED, OPTED_OUT, EXPIRED }

    public class PackageId
    {
        public PackageId(string id) { Id = id; }
        public string Id { get; }
        public override string ToString() => Id;
    }

    public class Placeholder
    {
        public Placeholder(string id) : this(id, id) { }
        public Placeholder(string id, string name) { Id = id; Name = name; }
        public string Id { get; }
        public string Name { get; }
    }

    public class Signer
    {
        public string Id { get; internal set; }
        public string Email { get; internal set; }
        public string FirstName { get; internal set; }
        public string LastName { get; internal set; }
        public Placeholder Placeholder { get; internal set; }
    }

    public class Field
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Value { get; internal set; }
        public FieldStyle Style { get; internal set; }
        public int Page { get; internal set; }
        public double X { get; internal set; }
        public double Y { get; internal set; }
        public double Width { get; internal set; }
        public double Height { get; internal set; }
        internal bool Required { get; set; }
        internal string ErrorMessage { get; set; }
        internal string Pattern { get; set; }
    }

    public class Signature
    {
        public string Id { get; internal set; }
        public string SignerEmail { get; internal set; }
        public int Page { get; internal set; }
        public double X { get; internal set; }
        public double Y { get; internal set; }
        public double Width { get; internal set; }
        public double Height { get; internal set; }
        public List<Field> Fields { get; internal set; } = new List<Field>();
        internal bool Signed { get; set; }

        internal Signature Copy(string signerEmail) =>
            new Signature { Id = Id, SignerEmail = signerEmail, Page = Page, X = X, Y = Y, Width = Width, Height = Height, Fields = Fields.ToList() };
    }

    public class Document
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public List<Signature> Signatures { get; internal set; } = new List<Signature>();
        internal byte[] Content { get; set; }
    }

    public class DocumentPackage
    {
        public PackageId Id { get; internal set; }
        public string Name { get; internal set; }
        public string Description { get; internal set; }
        public DocumentPackageStatus Status { get; internal set; }
        public bool InPerson { get; internal set; }
        public List<Document> Documents { get; internal set; } = new List<Document>();
        public List<Placeholder> Placeholders { get; internal set; } = new List<Placeholder>();
        public List<Signer> Signers { get; internal set; } = new List<Signer>();
    }
}
