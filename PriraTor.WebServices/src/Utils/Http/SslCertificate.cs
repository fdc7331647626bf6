/*
 * Builds a self-signed server certificate with BouncyCastle. It generates a 2048-bit RSA key pair
 * and a random positive serial number. It fills an X509 v3 generator with names, validity, key
 * identifiers, basic constraints, server-auth extended key usage and DNS subject alternative
 * names, and signs with SHA-256 RSA using the same key. Finally it packs the certificate and
 * private key into an in-memory PKCS#12 store and loads that as an X509Certificate2.
 */
namespace PriraTor.WebServices.Utils.Http
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Security.Cryptography.X509Certificates;
	using Org.BouncyCastle.Asn1;
	using Org.BouncyCastle.Asn1.X509;
	using Org.BouncyCastle.Crypto;
	using Org.BouncyCastle.Crypto.Generators;
	using Org.BouncyCastle.Crypto.Operators;
	using Org.BouncyCastle.Crypto.Prng;
	using Org.BouncyCastle.Math;
	using Org.BouncyCastle.Pkcs;
	using Org.BouncyCastle.Security;
	using Org.BouncyCastle.Utilities;
	using Org.BouncyCastle.X509;
	using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

	/// <summary>
	/// Password is optional. A null value is later replaced by an empty string when the PKCS#12
	/// data is written and read.
	/// </summary>
	public  class CreateSslCertificateOptions
	{
		public string SubjectName { get; }
		public string[] SubjectAlternativeNames { get; }
		public DateTime ExpiryDateUtc { get; }
		public string Password { get; }

		public CreateSslCertificateOptions(
				string subject_name,
				string[] subject_alternative_names,
				DateTime exipiry_date_utc,
				string password = null
			)
		{
			SubjectName = subject_name;
			SubjectAlternativeNames = subject_alternative_names;
			ExpiryDateUtc = exipiry_date_utc;
			Password = password;
		}
	}

	public static class SslCertificate
	{
		public static X509Certificate2 CreateSelfSignedCertificate(CreateSslCertificateOptions create_options)
		{
			// One SecureRandom instance feeds key generation, the serial number, signing and the
			// PKCS#12 save.
			var random = new SecureRandom(new CryptoApiRandomGenerator());
			AsymmetricCipherKeyPair subject_key_pair = GenerateKeyPair(random, 2048);
			BigInteger serial_number = GenerateSerialNumber(random);

			// Self-signed: the issuer name, key pair and serial are the subject's own, so the
			// certificate is signed with its own private key. It is marked as not a certificate
			// authority.
			var certificate = GenerateCertificate(
					random,
					subject_name:				create_options.SubjectName,
					subject_key_pair:			subject_key_pair,
					subject_serial_number:		serial_number,
					subject_alternative_names:	create_options.SubjectAlternativeNames,
					issuer_name:				create_options.SubjectName,
					issuer_key_pair:			subject_key_pair,
					issuer_serial_number:		serial_number,
					is_certificate_authority:	false,
					expiry_date_utc:			create_options.ExpiryDateUtc,
					usages:						new[] { KeyPurposeID.IdKPServerAuth }
				);

			return ConvertCertificate(
					certificate,
					subject_key_pair,
					random,
					create_options.Password
				);
		}

		private static X509Certificate GenerateCertificate(
				SecureRandom random,
				string subject_name,
				AsymmetricCipherKeyPair subject_key_pair,
				BigInteger subject_serial_number,
				IEnumerable<string> subject_alternative_names,
				string issuer_name,
				AsymmetricCipherKeyPair issuer_key_pair,
				BigInteger issuer_serial_number,
				bool is_certificate_authority,
				DateTime expiry_date_utc,
				IEnumerable<KeyPurposeID> usages
			)
		{
			// The Certificate Generator
			X509V3CertificateGenerator certificate_generator = new X509V3CertificateGenerator();

			certificate_generator.SetSerialNumber(subject_serial_number);

			// Issuer and Subject Name
			var subject_dn = new X509Name(issuer_name);
			certificate_generator.SetIssuerDN(subject_dn);
			var issuer_dn = new X509Name(subject_name);
			certificate_generator.SetSubjectDN(issuer_dn);

			// Valid For
			certificate_generator.SetNotBefore(DateTime.UtcNow.Date);
			// NotBefore is midnight UTC of the current day, so the certificate is already valid
			// from the start of today. The expiry is used exactly as supplied.
			certificate_generator.SetNotAfter(expiry_date_utc);

			// Subject Public Key
			certificate_generator.SetPublicKey(subject_key_pair.Public);

			AddAuthorityKeyIdentifier(
					certificate_generator,
					subject_dn,
					issuer_key_pair,
					issuer_serial_number
				);

			AddSubjectKeyIdentifier(
					certificate_generator,
					subject_key_pair
				);

			AddBasicConstraints(
					certificate_generator,
					is_certificate_authority
				);

			// The extended key usage and subject alternative name extensions are omitted entirely
			// when their input is null or empty.
			if (usages != null && usages.Any()) {
				AddExtendedKeyUsage(
						certificate_generator,
						usages
					);
			}

			if (subject_alternative_names != null && subject_alternative_names.Any()) {
				AddSubjectAlternativeNames(
						certificate_generator,
						subject_alternative_names
					);
			}

			// Generete a X509Certificate
			var signature_factory = new Asn1SignatureFactory("SHA256WithRSA", issuer_key_pair.Private, random);

			// Allow us to sign the Certificate using our Private Key
			return certificate_generator.Generate(signature_factory);
		}

		private static BigInteger GenerateSerialNumber(SecureRandom random)
		{
			// Don't allow -ve serial numbers
			// https://tools.ietf.org/html/rfc3280#section-4.1.2.2
			return BigIntegers.CreateRandomInRange(BigInteger.One, BigInteger.ValueOf(Int64.MaxValue), random);
		}

		/// <summary>
		/// strength is the RSA modulus size in bits. The only shown caller passes 2048.
		/// </summary>
		private static AsymmetricCipherKeyPair GenerateKeyPair(SecureRandom random, int strength)
		{
			// Generating Random Numbers
			var key_generation_parameters = new KeyGenerationParameters(random, strength);

			// RSA KeyPair
			var key_pair_generator = new RsaKeyPairGenerator();
			key_pair_generator.Init(key_generation_parameters);

			return key_pair_generator.GenerateKeyPair();
		}

		private static void AddAuthorityKeyIdentifier(
				X509V3CertificateGenerator certificate_generator,
				X509Name issuer_dn,
				AsymmetricCipherKeyPair issuer_key_pair,
				BigInteger issuer_serial_number
			)
		{
			// The issuer is identified three ways: by its public key info, its distinguished name
			// and its serial number. The extension is added as non-critical.
			var authority_key_identifier = new AuthorityKeyIdentifier(
				SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(issuer_key_pair.Public),
				new GeneralNames(new GeneralName(issuer_dn)),
				issuer_serial_number
			);

			certificate_generator.AddExtension(
					X509Extensions.AuthorityKeyIdentifier.Id,
					false,
					authority_key_identifier
				);
		}

		private static void AddSubjectAlternativeNames(
				X509V3CertificateGenerator certificate_generator,
				IEnumerable<string> subject_alternative_names
			)
		{
			// Every supplied string is encoded as a DNS name entry in one DER sequence.
			var subjectAlternativeNames = new DerSequence(
				subject_alternative_names.Select(name => new GeneralName(GeneralName.DnsName, name)).ToArray<Asn1Encodable>()
			);
			certificate_generator.AddExtension(
					X509Extensions.SubjectAlternativeName.Id,
					false,
					subjectAlternativeNames
				);
		}

		private static void AddExtendedKeyUsage(
				X509V3CertificateGenerator certificate_generator,
				IEnumerable<KeyPurposeID> usages
			)
		{
			certificate_generator.AddExtension(
					X509Extensions.ExtendedKeyUsage.Id,
					false,
					new ExtendedKeyUsage(usages)
				);
		}

		private static void AddBasicConstraints(
				X509V3CertificateGenerator certificate_generator,
				bool is_certificate_authority
			)
		{
			// Basic constraints are marked critical, unlike the other extensions here, so a
			// verifier that cannot process them must reject the certificate.
			certificate_generator.AddExtension(
					X509Extensions.BasicConstraints.Id,
					true,
					new BasicConstraints(is_certificate_authority)
				);
		}

		private static void AddSubjectKeyIdentifier(
				X509V3CertificateGenerator certificate_generator,
				AsymmetricCipherKeyPair subject_key_pair
			)
		{
			// The identifier is computed from the subject's public key info, so it changes
			// whenever the key pair changes.
			var subject_key_id = new SubjectKeyIdentifier(
					SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(subject_key_pair.Public)
				);

			certificate_generator.AddExtension(
					X509Extensions.SubjectKeyIdentifier.Id,
					false,
					subject_key_id
				);
		}

		private static X509Certificate2 ConvertCertificate(
				X509Certificate certificate,
				AsymmetricCipherKeyPair subject_key_pair,
				SecureRandom random,
				string password
			)
		{
			var store = new Pkcs12Store();

			// The certificate and its private key share one alias, the subject DN string. The key
			// entry's chain holds only this certificate.
			string friendly_name = certificate.SubjectDN.ToString();
			var certificate_entry = new X509CertificateEntry(certificate);

			store.SetCertificateEntry(friendly_name, certificate_entry);
			store.SetKeyEntry(
					friendly_name,
					new AsymmetricKeyEntry(subject_key_pair.Private),
					new[] {certificate_entry}
				);

			// The same password string encrypts the PKCS#12 data and then opens it, so both steps
			// must see the same value.
			password = password ?? string.Empty;

			using (var stream = new MemoryStream()) {
				store.Save(stream, password.ToCharArray(), random);
				// Exportable allows the private key to be exported again, and PersistKeySet keeps
				// the key in the key store after the object is disposed.
				return new X509Certificate2(
						stream.ToArray(),
						password,
						X509KeyStorageFlags.Exportable|X509KeyStorageFlags.PersistKeySet
					);
			}
		}

		private static void SaveCertificateTo(X509Certificate2 certificate, string password, string file_path)
		{
			// Exports the certificate with its private key as PFX protected by the password.
			// File.WriteAllBytes overwrites any existing file.
			var encoded_certificate = certificate.Export(X509ContentType.Pfx, password);
			File.WriteAllBytes(file_path, encoded_certificate);
		}
	}
}
