/*
 * Event data that carries a provider, a patient record, an e-signature document package, a signing
 * link, the signer's email and the signed document bytes. The constructor sets each value once,
 * without checks, and each is then read-only.
 */
using System;
using ElraRix.Noah.Addon.Common.Entities;
using Silanis.ESL.SDK;

namespace ElraRix.Noah.Addon.Entities
{
    public class PackageEventArgs : EventArgs
    {
        public PackageEventArgs(HCP hcp, PatientData patient, DocumentPackage package, string signingUrl, string signerEmail, byte[] signedDocument)
        {
            HCP = hcp;
            Patient = patient;
            Package = package;
            SigningUrl = signingUrl;
            SignerEmail = signerEmail;
            SignedDocument = signedDocument;
        }

        public HCP HCP { get; }
        public PatientData Patient { get; }
        public DocumentPackage Package { get; }
        public string SigningUrl { get; }
        public string SignerEmail { get; }
        public byte[] SignedDocument { get; }
    }
}
