// Stand-in for the e-signing SDK's builders (Silanis.ESL.SDK.Builder): each builds the model
// objects of Model.cs with the values it is given.
using System;
using System.IO;

namespace Silanis.ESL.SDK.Builder
{
    public class PackageBuilder
    {
        readonly DocumentPackage package = new DocumentPackage();

        public static PackageBuilder NewPackageNamed(string name)
        {
            var builder = new PackageBuilder();
            builder.package.Name = name;
            return builder;
        }

        public PackageBuilder DescribedAs(string description) { package.Description = description; return this; }
        public PackageBuilder WithSigner(Signer signer) { package.Signers.Add(signer); return this; }
        public PackageBuilder WithDocument(Document document) { package.Documents.Add(document); return this; }
        public PackageBuilder WithStatus(DocumentPackageStatus status) { package.Status = status; return this; }
        /// <summary>
        /// Only the in-person flag is taken from the settings here, whereas the SDK builds a full
        /// settings object for the package.
        /// </summary>
        public PackageBuilder WithSettings(DocumentPackageSettingsBuilder settings) { package.InPerson = settings.InPerson; return this; }
        public DocumentPackage Build() => package;
    }

    public class DocumentPackageSettingsBuilder
    {
        internal bool InPerson { get; private set; }
        public static DocumentPackageSettingsBuilder NewDocumentPackageSettings() => new DocumentPackageSettingsBuilder();
        public DocumentPackageSettingsBuilder WithInPerson() { InPerson = true; return this; }
    }

    public class SignerBuilder
    {
        readonly Signer signer = new Signer();

        public static SignerBuilder NewSignerWithEmail(string email)
        {
            var builder = new SignerBuilder();
            builder.signer.Email = email;
            return builder;
        }

        public SignerBuilder WithFirstName(string firstName) { signer.FirstName = firstName; return this; }
        public SignerBuilder WithLastName(string lastName) { signer.LastName = lastName; return this; }
        public SignerBuilder Replacing(Placeholder placeholder) { signer.Placeholder = placeholder; return this; }
        public SignerBuilder WithCustomId(string id) { signer.Id = id; return this; }

        public Signer Build()
        {
            signer.Id = signer.Id ?? signer.Placeholder?.Id ?? signer.Email;
            return signer;
        }
    }

    public class DocumentBuilder
    {
        readonly Document document = new Document { Id = Guid.NewGuid().ToString("N") };

        public static DocumentBuilder NewDocumentNamed(string name)
        {
            var builder = new DocumentBuilder();
            builder.document.Name = name;
            return builder;
        }

        /// <summary>
        /// The document type is ignored and only the bytes are kept, whereas the SDK keeps the type
        /// with the document.
        /// </summary>
        public DocumentBuilder FromStream(Stream stream, DocumentType type)
        {
            var content = new MemoryStream();
            stream.CopyTo(content);
            document.Content = content.ToArray();
            return this;
        }

        public DocumentBuilder WithSignature(Signature signature) { document.Signatures.Add(signature); return this; }
        public Document Build() => document;
    }

    public class SignatureBuilder
    {
        readonly Signature signature = new Signature { Id = Guid.NewGuid().ToString("N") };

        public static SignatureBuilder SignatureFor(string signerEmail)
        {
            var builder = new SignatureBuilder();
            builder.signature.SignerEmail = signerEmail;
            return builder;
        }

        public SignatureBuilder OnPage(int page) { signature.Page = page; return this; }
        public SignatureBuilder AtPosition(double x, double y) { signature.X = x; signature.Y = y; return this; }
        public SignatureBuilder WithSize(double width, double height) { signature.Width = width; signature.Height = height; return this; }
        public SignatureBuilder WithField(FieldBuilder field) { signature.Fields.Add(field.Build()); return this; }
        public Signature Build() => signature;
    }

    public class FieldBuilder
    {
        readonly Field field = new Field { Id = Guid.NewGuid().ToString("N") };

        FieldBuilder(FieldStyle style) { field.Style = style; }

        public static FieldBuilder TextField() => new FieldBuilder(FieldStyle.TEXT_FIELD);
        public static FieldBuilder Label() => new FieldBuilder(FieldStyle.LABEL);
        public static FieldBuilder Datepicker() => new FieldBuilder(FieldStyle.DATEPICKER);

        public FieldBuilder WithId(string id) { field.Id = id; return this; }
        public FieldBuilder WithName(string name) { field.Name = name; return this; }
        public FieldBuilder WithValue(string value) { field.Value = value; return this; }
        public FieldBuilder WithStyle(FieldStyle style) { field.Style = style; return this; }
        public FieldBuilder OnPage(int page) { field.Page = page; return this; }
        public FieldBuilder AtPosition(double x, double y) { field.X = x; field.Y = y; return this; }
        public FieldBuilder WithSize(double width, double height) { field.Width = width; field.Height = height; return this; }

        public FieldBuilder WithValidation(FieldValidatorBuilder validator)
        {
            field.Required = validator.IsRequired;
            field.ErrorMessage = validator.ErrorMessage;
            field.Pattern = validator.Pattern;
            return this;
        }

        public Field Build() => field;
    }

    public class FieldValidatorBuilder
    {
        internal bool IsRequired { get; private set; }
        internal string ErrorMessage { get; private set; }
        internal string Pattern { get; private set; }

        public static FieldValidatorBuilder Regex(string pattern) => new FieldValidatorBuilder { Pattern = pattern };
        public FieldValidatorBuilder Required() { IsRequired = true; return this; }
        public FieldValidatorBuilder WithErrorMessage(string message) { ErrorMessage = message; return this; }
    }
}
