/*
 * Shows status text while it builds an e-signature package for one professional and one patient,
 * sends it, and hands back a signing link. SetData stores the two records in fields. CreatePackage
 * then either lays their details onto an embedded PDF as label fields, or copies a server template
 * and rewrites its fields from a name-to-value map. Either way it stores the new package id and
 * calls ReceiveDocument, which fetches the package, makes a signer token and redirect link, and
 * raises DocumentReceived. Status can be set from any thread.
 */
#nullable enable

using System;
using System.Linq;
using System.Windows.Forms;
using Silanis.ESL.SDK;
using Silanis.ESL.SDK.Builder;

namespace ElraRix.Noah.Addon.Controls {
    public partial class ctlWait : UserControl {
        /// <summary>
        /// Set only by SetData and read by CreatePackage and ReceiveDocument to fill fields and
        /// build the event arguments.
        /// </summary>
        private Common.Entities.PatientData patient;
        /// <summary>
        /// The professional's Email is the signer key throughout: the signer, the local signature
        /// block and the authentication token all use it, so it must be present before
        /// CreatePackage runs.
        /// </summary>
        private Common.Entities.HCP hcp;
        /// <summary>
        /// Written only by CreatePackage, which nulls it first and sets it from the service's
        /// create call. ReceiveDocument reads it to fetch the package and scope the token.
        /// </summary>
        private Silanis.ESL.SDK.PackageId packageId;

        #region Events
        /// <summary>
        /// Handlers get the event arguments that ReceiveDocument builds from the stored records,
        /// the fetched package, the redirect link and the signer email.
        /// </summary>
        public delegate void PackageReceivedDelegate(object sender, Entities.PackageEventArgs e);
        public event PackageReceivedDelegate DocumentReceived;
        public event PackageReceivedDelegate DocumentCompleted;
        #endregion

        #region Constructors
        public ctlWait() {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Must run before CreatePackage. Both objects are dereferenced there without null checks.
        /// </summary>
        public void SetData(Common.Entities.PatientData patient, Common.Entities.HCP hcp) {
            this.patient = patient;
            this.hcp = hcp;
        }

        /// <summary>
        /// The getter reads the label directly, so it should be read on the UI thread. The setter
        /// may be called from any thread.
        /// </summary>
        public string Status {
            get => lblStatus.Text;
            set {
                // Off the UI thread, the set is queued with BeginInvoke and returns at once, so
                // reading Status right after may still give the old text. A null value shows as
                // empty.
                if (InvokeRequired) {
                    this.BeginInvoke((MethodInvoker) (() => {
                        lblStatus.Text = value ?? string.Empty;
                    }));
                    return;
                }
                lblStatus.Text = value ?? string.Empty;
            }
        }

        private void ctlWait_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Requires packageId from CreatePackage and hcp from SetData. Builds a signing link for
        /// the signer identified by hcp.Email and raises DocumentReceived on the calling thread.
        /// </summary>
        public void ReceiveDocument() {
            // A new client is made from the stored key and URL on each call, so nothing is kept
            // between calls. CreatePackage makes its own client too.
            var client = new EslClient(Common.Entities.AddonData.ESLAPIKey, Common.Entities.AddonData.ESLAPIUrl);
            // If packageId is still null because creation failed, this call receives null as the
            // id.
            var package = client.GetPackage(packageId);
            var signerEmail = hcp.Email;
            // The token is tied to both the package and this one email. It works only if that
            // email matches the signer added to the package, which CreatePackage ensures by using
            // hcp.Email on both paths.
            var token = client.AuthenticationTokenService.CreateSignerAuthenticationToken(packageId, signerEmail);
            var authClient = new AuthenticationClient(Common.Entities.AddonData.ESLHost);
            // The redirect is built by a separate authentication client on ESLHost, not the API
            // URL used above. It joins the token and package id into the link that the event
            // carries.
            var signingRedirect = authClient.BuildRedirectToSigningForSigner(token, packageId);

            // The call is synchronous, so handlers finish before ReceiveDocument returns. Any
            // handler exception passes up through CreatePackage to its caller.
            DocumentReceived?.Invoke(this, new Entities.PackageEventArgs(hcp, patient, package, signingRedirect, signerEmail, null));
        }

        /// <summary>
        /// When true, CreatePackage uses the embedded PDF with fields laid out in code. When false,
        /// it copies the server template named by ESLTemplateId and edits that template's fields
        /// after creation.
        /// </summary>
        private bool useLocalTemplate = true;
        public void CreatePackage() {
            // The stream is null on the template path, and using skips disposing a null. The
            // resource name must match the embedded file's manifest name, or the stream is null
            // too.
            using (var document = useLocalTemplate ? System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ElraRix.Noah.Addon.PCFForm.pdf") : null) {
                // This is cleared first, so a failure before a package exists leaves no id from an
                // earlier run for ReceiveDocument.
                packageId = null;
                // This one client serves every service call in the method. Each call returns its
                // result directly, so the method takes as long as all the round trips together.
                var client = new EslClient(Common.Entities.AddonData.ESLAPIKey, Common.Entities.AddonData.ESLAPIUrl);

                // A fresh GUID custom id is used on every call, so each package gets a new signer
                // id. The placeholder is matched by its name alone. On the template path this
                // signer is kept unless the template has exactly one placeholder.
                var signer = SignerBuilder.NewSignerWithEmail(hcp.Email)
                    .WithFirstName(hcp.FirstName)
                    .WithLastName(hcp.LastName)
                    .Replacing(new Placeholder("HealthCareProfessional"))
                    .WithCustomId(Guid.NewGuid().ToString())
                    .Build();
                // Address fields join two parts with a space and then trim. With Address1 "12 Main
                // St" and Address2 null, concatenation treats null as empty, giving "12 Main St ",
                // which is trimmed to "12 Main St". Phone and Email call Trim directly, so a null
                // there throws. SigningDate starts as today's date in MM-dd-yyyy form, and its
                // regex requires a month 01–12, a day 01–31 and four year digits.
                if (useLocalTemplate) {
                    // The label fields are attached to the signature block, all on page 0, with
                    // positions and sizes in the PDF's own units.
                    var package = PackageBuilder.NewPackageNamed("Professional Certification Form")
                        .DescribedAs("Professional Certification Form")
                        .WithSigner(signer)
                        .WithDocument(DocumentBuilder.NewDocumentNamed("PCF Form")
                            .FromStream(document, DocumentType.PDF)
                            .WithSignature(SignatureBuilder.SignatureFor(hcp.Email)
                                .OnPage(0)
                                .AtPosition(50, 790)
                                .WithSize(250, 40)
                                .WithField(FieldBuilder.TextField().WithId("CustomerFirstName").WithName("CustomerFirstName").WithValue(patient.FirstName)
                                    .OnPage(0)
                                    .AtPosition(230, 237)
                                    .WithSize(150, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("CustomerLastName").WithName("CustomerLastName").WithValue(patient.LastName)
                                    .OnPage(0)
                                    .AtPosition(500, 237)
                                    .WithSize(230, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("CustomerStreet").WithName("CustomerStreet").WithValue((patient.Address1 + " " + patient.Address2).Trim())
                                    .OnPage(0)
                                    .AtPosition(230, 266)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("CustomerCity").WithName("CustomerCity").WithValue(patient.City)
                                    .OnPage(0)
                                    .AtPosition(230, 295)
                                    .WithSize(220, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("CustomerState").WithName("CustomerState").WithValue(patient.State)
                                    .OnPage(0)
                                    .AtPosition(530, 295)
                                    .WithSize(70, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("CustomerZIP").WithName("CustomerZIP").WithValue(patient.Zip)
                                    .OnPage(0)
                                    .AtPosition(650, 295)
                                    .WithSize(80, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("CustomerPhone2").WithName("CustomerPhone2").WithValue(patient.Phone.Trim())
                                    .OnPage(0)
                                    .AtPosition(230, 324)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("CustomerEmail").WithName("CustomerEmail").WithValue(patient.Email.Trim())
                                    .OnPage(0)
                                    .AtPosition(230, 353)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistFirstName").WithName("AudiologistFirstName").WithValue(hcp.FirstName)
                                    .OnPage(0)
                                    .AtPosition(230, 412)
                                    .WithSize(150, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistLastName").WithName("AudiologistLastName").WithValue(hcp.LastName)
                                    .OnPage(0)
                                    .AtPosition(500, 412)
                                    .WithSize(230, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistTitle").WithName("AudiologistTitle").WithValue(hcp.Title)
                                    .OnPage(0)
                                    .AtPosition(230, 441)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistBusiness").WithName("AudiologistBusiness").WithValue(hcp.BusinessName)
                                    .OnPage(0)
                                    .AtPosition(230, 470)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistStreet").WithName("AudiologistStreet").WithValue((hcp.Address1 + " " + hcp.Address2).Trim())
                                    .OnPage(0)
                                    .AtPosition(230, 499)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistCity").WithName("AudiologistCity").WithValue(hcp.City)
                                    .OnPage(0)
                                    .AtPosition(230, 526)
                                    .WithSize(220, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistState").WithName("AudiologistState").WithValue(hcp.State)
                                    .OnPage(0)
                                    .AtPosition(530, 526)
                                    .WithSize(70, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistZIP").WithName("AudiologistZIP").WithValue(hcp.Zip)
                                    .OnPage(0)
                                    .AtPosition(650, 526)
                                    .WithSize(80, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistPhone").WithName("AudiologistPhone").WithValue(hcp.Phone.Trim())
                                    .OnPage(0)
                                    .AtPosition(230, 555)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.TextField().WithId("AudiologistEmail").WithName("AudiologistEmail").WithValue(hcp.Email.Trim())
                                    .OnPage(0)
                                    .AtPosition(230, 583)
                                    .WithSize(500, 20)
                                    .WithStyle(FieldStyle.LABEL)
                                )
                                .WithField(FieldBuilder.Datepicker().WithStyle(FieldStyle.DATEPICKER).WithId("SigningDate").WithName("SigningDate").WithValue(DateTime.Today.ToString("MM-dd-yyyy"))
                                    .WithValidation(FieldValidatorBuilder.Regex("^(0[1-9]|1[0-2])-(0[1-9]|[12][0-9]|3[01])-[0-9]{4}$").Required().WithErrorMessage("Please select a current or past date!"))
                                    .OnPage(0)
                                    .AtPosition(340, 810)
                                    .WithSize(120, 20)
                                )
                                .Build()
                            )
                            .Build()
                        )
                        .Build();
                    // Creation and sending happen in one call here. The template path instead
                    // creates, drafts, edits and then sends.
                    packageId = client.CreateAndSendPackage(package);
                } else {
                    // The template is fetched only to read its placeholders. The template id is
                    // rebuilt from the same setting when the copy is made.
                    var template = client.GetPackage(new PackageId(Common.Entities.AddonData.ESLTemplateId));
                    // The rebuilt signer names the template's own placeholder id and has no custom
                    // id. So signer.Id, used below to find signatures, comes from whichever of the
                    // two signers is current.
                    if (template.Placeholders != null && template.Placeholders.Count == 1) {
                        signer = SignerBuilder.NewSignerWithEmail(hcp.Email)
                            .WithFirstName(hcp.FirstName)
                            .WithLastName(hcp.LastName)
                            .Replacing(new Placeholder(template.Placeholders[0].Id, "HealthCareProfessional"))
                            .Build();
                    }

                    // The package is built as SENT with in-person signing enabled. It still gets
                    // fields edited after creation.
                    var builder = PackageBuilder.NewPackageNamed("Professional Certification Form")
                        .DescribedAs("Professional Certification Form")
                        .WithSigner(signer)
                        .WithStatus(DocumentPackageStatus.SENT)
                        .WithSettings(DocumentPackageSettingsBuilder.NewDocumentPackageSettings().WithInPerson());

                    // The built package has a signer and settings but no documents. Its documents
                    // come from the template when the copy is created.
                    var package = builder.Build();

                    var templateId = new PackageId(Common.Entities.AddonData.ESLTemplateId);

                    // packageId is set here, before any field edits. If a later step throws,
                    // ReceiveDocument is never reached, but the field still holds this id.
                    packageId = client.CreatePackageFromTemplate(templateId, package);

                    // The package is fetched again because the documents and signatures copied
                    // from the template exist only on the server copy.
                    var newPackage = client.GetPackage(packageId);
                    // Index 1 needs the template to yield at least two documents, or this line
                    // throws.
                    var document2 = newPackage.Documents[1]; //skip the first doc
                    // This takes the first signable signature of the signer on the second
                    // document. It throws if that list is empty. Only this one signature's fields
                    // are searched and edited below.
                    var signature = client.ApprovalService.GetAllSignableSignatures(newPackage, document2.Id, signer.Id)[0];

                    // The field edits below run while the package is in draft. SendPackage at the
                    // end sends it again.
                    client.ChangePackageStatusToDraft(packageId);

                    // The map pairs field names with values. Only DateTime values get special
                    // handling. Every other value is written as text through ToString, so a null
                    // value would throw once its key matches a field.
                    var valuesByFieldName = Common.Entities.AddonData.BuildFieldMap(hcp, patient);
                    // Each key causes at most one ModifyField call, and only for the first field
                    // it matches.
                    foreach (var fieldName in valuesByFieldName.Keys) {
                        var value = valuesByFieldName[fieldName];
                        // The date check runs once per entry, so one lambda serves both kinds of
                        // match.
                        var isDate = value is DateTime;
                        // A DateTime value ignores the field name and takes the first BOUND_DATE
                        // field, so several date entries would all land on that one field. Other
                        // values match the first field whose name is equal ignoring case. Keys
                        // with no matching field are skipped.
                        var field = signature.Fields.FirstOrDefault(f => isDate ? f.Style == FieldStyle.BOUND_DATE : string.Compare(f.Name, fieldName, true) == 0);

                        // Unmatched keys make no service call, so extra map entries are harmless.
                        if (field != null) {
                            Silanis.ESL.SDK.Field newField = null;
                            // The bound date is replaced by a DATEPICKER text field that holds the
                            // value in yyyy-MM-dd form.
                            if (isDate) {
                                newField = FieldBuilder.TextField()
                                    .WithId(field.Id)
                                    .WithName(field.Name)
                                    .WithValue(((DateTime)value).ToString("yyyy-MM-dd"))
                                    .AtPosition(field.X, field.Y)
                                    .WithSize(field.Width, field.Height)
                                    .OnPage(field.Page)
                                    .WithStyle(FieldStyle.DATEPICKER)
                                    .Build();
                            } else {
                                // Non-date values become labels. For example, an integer 5 is
                                // written as "5". The new field takes the old field's place,
                                // position and size.
                                newField = FieldBuilder.Label()
                                    .WithId(field.Id)
                                    .WithName(field.Name)
                                    .WithValue(value.ToString())
                                    .AtPosition(field.X, field.Y)
                                    .WithSize(field.Width, field.Height)
                                    .OnPage(field.Page)
                                    .Build();
                            }
                            // The new field reuses the old field's id, name, page, position and
                            // size, so it replaces the old field in place.
                            client.ApprovalService.ModifyField(newPackage.Id, document2.Id, signature.Id, newField);
                        }
                    }

                    // This sends by the fetched package's id, which is the same package that
                    // packageId names.
                    client.SendPackage(newPackage.Id);
                }

                // Both paths end here, so DocumentReceived is raised once per successful
                // CreatePackage.
                ReceiveDocument();
            }
        }

        private void ctlWait_VisibleChanged(object sender, EventArgs e) {
        }
    }
}
