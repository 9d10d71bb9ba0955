/*
 * Supplies the ArchiveFileBuilder base with certificate operations: producing and checking
 * signatures, encrypting and decrypting strings as enveloped data, and reading fields of a
 * certificate chosen from a certificate store. CAInit creates the shared COM objects that
 * SignData, DataVerify and GetDecryptSK use directly, so it must run before them, and CAClose
 * drops them again. Each lookup opens a store, narrows its certificate collection with a chain of
 * Find calls and takes item 1, since CAPICOM collections are 1-based. The signing certificate is
 * found once and cached, while the encryption certificate is searched again on every request.
 * Every late-bound member name is read from StringTable.
 */
namespace CertificateInterop
{
	internal class CertificateProvider3 : FileSealing.ArchiveFileBuilder
	{
		/// <summary>
		/// Single store object created in CAInit; every late-bound lookup opens it again before
		/// reading its certificates.
		/// </summary>
		private object store;
		/// <summary>
		/// Filled by BuildCertData from the first matching certificate and then used as the search
		/// value in GetOrLoadCertificate; CAClose leaves it set, so a later session searches with
		/// the same value.
		/// </summary>
		private object certificateThumbprint;
		/// <summary>
		/// Cached result of GetOrLoadCertificate; once set, GetCertSN, GetCertUnitName,
		/// GetCertConext and SignData use it without opening the store again. CAClose does not
		/// clear it.
		/// </summary>
		private object signingCertificate;
		/// <summary>
		/// signedData, signer, signingTimeAttribute, envelopedData and auxiliaryObject are created
		/// together in CAInit and cleared in CAClose; only DataVerifyOnServer recreates one of them
		/// when it is null.
		/// </summary>
		private object signedData;
		private object signer;
		private object signingTimeAttribute;
		/// <summary>
		/// Replaced on every GetCertEncrypt and GetDecryptSK call rather than cached.
		/// </summary>
		private object encryptionCertificate;
		private object envelopedData;
		private object auxiliaryObject;
		/// <summary>
		/// Filled with two StringTable entries in the constructor.
		/// </summary>
		private string[] progIds;

		#region 实现抽象方法
		/// <summary>
		/// Hands out the field's own array, so a caller that changes an element changes this
		/// provider's list too.
		/// </summary>
		public override string[] GetProgID()
		{
			return this.progIds;
		}

		/// <summary>
		/// Creates each COM object from a CLSID string, in field order. If one creation throws, the
		/// objects made before it stay assigned, the message is shown and 0 is returned; 1 means
		/// all six exist. The mode argument is not read.
		/// </summary>
		public override int CAInit(int mode)
		{
			try
			{
				System.Type storeType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(639528)));
				this.store = System.Activator.CreateInstance(storeType);

				System.Type signedDataType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(639604)));
				this.signedData = System.Activator.CreateInstance(signedDataType);

				System.Type signerType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(639680)));
				this.signer = System.Activator.CreateInstance(signerType);

				System.Type attributeType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(639756)));
				this.signingTimeAttribute = System.Activator.CreateInstance(attributeType);

				System.Type envelopedDataType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(639832)));
				this.envelopedData = System.Activator.CreateInstance(envelopedDataType);

				System.Type auxiliaryType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(639908)));
				this.auxiliaryObject = System.Activator.CreateInstance(auxiliaryType);
				return 1;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return 0;
			}
		}

		/// <summary>
		/// Drops only the objects made by CAInit; the cached certificate, the lookup value and
		/// encryptionCertificate survive.
		/// </summary>
		public override void CAClose()
		{
			this.store = null;
			this.signedData = null;
			this.signer = null;
			this.signingTimeAttribute = null;
			this.envelopedData = null;
			this.auxiliaryObject = null;
		}

		/// <summary>
		/// Does no work and returns 1 for every input.
		/// </summary>
		public override int CertInit(int mode, string arg1, string arg2)
		{
			try
			{
				return 1;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Finds one certificate through a chain of filters and returns, and stores in
		/// certificateThumbprint, a property read from it.
		/// </summary>
		public object BuildCertData()
		{
			try
			{
				// A failed open only shows a message; execution still continues into the lookups
				// below.
				this.store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(639984), System.Reflection.BindingFlags.InvokeMethod, null, this.store, new object[]
				{
					2,
					StringTable.StringTable.AxCC7KspBA(579586),
					0
				});
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(639996));
			}
			object certificates = this.store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640050), System.Reflection.BindingFlags.GetProperty, null, this.store, null);
			// Each Find works on the result of the previous one. The value 128 here and 16 in
			// CreateEncryptionObject is the only difference between the two chains, so they can
			// select different certificates; the last filter passes key 640078, the value
			// FindCertificateByKeyUsage uses with its issuer-name find type.
			object byKeyUsage = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, certificates, new object[]
			{
				12,
				128
			});
			object timeValid = byKeyUsage.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, byKeyUsage, new object[]
			{
				9
			});
			object byProperty = timeValid.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, timeValid, new object[]
			{
				6,
				6
			});
			object byIssuer = byProperty.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, byProperty, new object[]
			{
				2,
				StringTable.StringTable.AxCC7KspBA(640078)
			});
			// If the filters leave nothing, this item lookup fails; no exception from this point
			// on is caught here, so it reaches the caller.
			object firstCertificate = byIssuer.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348744), System.Reflection.BindingFlags.GetProperty, null, byIssuer, new object[]
			{
				1
			});
			this.certificateThumbprint = firstCertificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640100), System.Reflection.BindingFlags.GetProperty, null, firstCertificate, null);
			return this.certificateThumbprint;
		}

		/// <summary>
		/// Returns the certificate matching the cached lookup value, or null when the store cannot
		/// be opened; the result is also written to signingCertificate.
		/// </summary>
		public object GetOrLoadCertificate()
		{
			// The lookup value is computed once; BuildCertData opens the store with a different
			// name argument than the open below.
			if (this.certificateThumbprint == null)
			{
				this.certificateThumbprint = this.BuildCertData();
			}
			try
			{
				this.store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(639984), System.Reflection.BindingFlags.InvokeMethod, null, this.store, new object[]
				{
					2,
					StringTable.StringTable.AxCC7KspBA(640124),
					0
				});
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(640132));
				return null;
			}
			object certificates = this.store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640050), System.Reflection.BindingFlags.GetProperty, null, this.store, null);
			// Searches with find value 0 and the cached value, then takes item 1; an empty result
			// throws out of this method uncaught.
			object byThumbprint = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, certificates, new object[]
			{
				0,
				this.certificateThumbprint
			});
			return this.signingCertificate = byThumbprint.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348744), System.Reflection.BindingFlags.GetProperty, null, byThumbprint, new object[]
			{
				1
			});
		}

		/// <summary>
		/// Like BuildCertData but with 16 instead of 128 and an extra parameterless call before
		/// item 1 is taken. Nothing is cached, so each call opens the store and filters again.
		/// </summary>
		public object CreateEncryptionObject()
		{
			try
			{
				this.store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(639984), System.Reflection.BindingFlags.InvokeMethod, null, this.store, new object[]
				{
					2,
					StringTable.StringTable.AxCC7KspBA(640124),
					0
				});
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(640132));
				return null;
			}
			object certificates = this.store.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640050), System.Reflection.BindingFlags.GetProperty, null, this.store, null);
			object byKeyUsage = certificates.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, certificates, new object[]
			{
				12,
				16
			});
			object timeValid = byKeyUsage.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, byKeyUsage, new object[]
			{
				9
			});
			object byProperty = timeValid.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, timeValid, new object[]
			{
				6,
				6
			});
			object byIssuer = byProperty.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(459928), System.Reflection.BindingFlags.InvokeMethod, null, byProperty, new object[]
			{
				2,
				StringTable.StringTable.AxCC7KspBA(640078)
			});
			object selected = byIssuer.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(558840), System.Reflection.BindingFlags.InvokeMethod, null, byIssuer, new object[0]);
			return selected.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(348744), System.Reflection.BindingFlags.GetProperty, null, selected, new object[]
			{
				1
			});
		}

		/// <summary>
		/// Loads the signing certificate on first use; "" means the store could not be opened.
		/// </summary>
		public override string GetCertSN()
		{
			if (this.signingCertificate == null)
			{
				this.signingCertificate = this.GetOrLoadCertificate();
				if (this.signingCertificate == null)
				{
					return "";
				}
			}
			object serialNumber = this.signingCertificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(178), System.Reflection.BindingFlags.GetProperty, null, this.signingCertificate, null);
			return serialNumber.ToString();
		}

		public override string GetCertUnitName()
		{
			if (this.signingCertificate == null)
			{
				this.signingCertificate = this.GetOrLoadCertificate();
				if (this.signingCertificate == null)
				{
					return "";
				}
			}
			object unitName = this.signingCertificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640180), System.Reflection.BindingFlags.InvokeMethod, null, this.signingCertificate, new object[]
			{
				0
			});
			return unitName.ToString();
		}

		/// <summary>
		/// Unlike its neighbours this always calls GetOrLoadCertificate, so every call reopens the
		/// store and repeats the search.
		/// </summary>
		public override string GetCertValidDate()
		{
			object certificate = this.GetOrLoadCertificate();
			if (certificate == null)
			{
				return "";
			}
			object value = certificate.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640198), System.Reflection.BindingFlags.GetProperty, null, certificate, null);
			return value.ToString();
		}

		/// <summary>
		/// Returns a fixed string; name is not read.
		/// </summary>
		public override string GetCertDN(string name)
		{
			return StringTable.StringTable.AxCC7KspBA(640224);
		}

		/// <summary>
		/// Calls the same member, with argument 0, that GetCertEncrypt calls on the encryption
		/// certificate.
		/// </summary>
		public override string GetCertConext()
		{
			if (this.signingCertificate == null)
			{
				this.signingCertificate = this.GetOrLoadCertificate();
				if (this.signingCertificate == null)
				{
					return "";
				}
			}
			object obj = this.signingCertificate;
			object obj2 = obj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640390), System.Reflection.BindingFlags.InvokeMethod, null, obj, new object[]
			{
				0
			});
			return obj2.ToString();
		}

		/// <summary>
		/// Sets the content, binds the cached certificate to signer, attaches a time attribute and
		/// signs. Any exception, including one from a null COM object when CAInit has not run,
		/// turns into "".
		/// </summary>
		public override string SignData(string data, short option)
		{
			try
			{
				this.signedData.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221988), System.Reflection.BindingFlags.SetProperty, null, this.signedData, new object[]
				{
					data
				});
				if (this.signingCertificate == null)
				{
					this.signingCertificate = this.GetOrLoadCertificate();
					if (this.signingCertificate == null)
					{
						return "";
					}
				}
				this.signer.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221882), System.Reflection.BindingFlags.SetProperty, null, this.signer, new object[]
				{
					this.signingCertificate
				});
				this.signingTimeAttribute.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640406), System.Reflection.BindingFlags.SetProperty, null, this.signingTimeAttribute, new object[]
				{
					0
				});
				// Date drops the time of day: a call at 15:42 stores 00:00 of that day.
				this.signingTimeAttribute.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640418), System.Reflection.BindingFlags.SetProperty, null, this.signingTimeAttribute, new object[]
				{
					System.DateTime.Now.Date
				});
				// The signer and its attribute collection are shared fields, so this Add is made
				// again on each SignData call.
				object attributes = this.signer.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640432), System.Reflection.BindingFlags.GetProperty, null, this.signer, null);
				attributes.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221978), System.Reflection.BindingFlags.InvokeMethod, null, attributes, new object[]
				{
					this.signingTimeAttribute
				});
				// The second and third arguments are fixed at false and 0; option is not passed
				// on.
				return this.signedData.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(200612), System.Reflection.BindingFlags.InvokeMethod, null, this.signedData, new object[]
				{
					this.signer,
					false,
					0
				}).ToString();
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Only data and signature reach the COM call. Returning normally gives the StringTable
		/// 3930 string and any exception the 4034 string, the same pair DataVerifyOnServer returns.
		/// </summary>
		public override string DataVerify(string data, string arg2, string signature, short arg4, string arg5, short arg6, short arg7)
		{
			try
			{
				this.signedData.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221988), System.Reflection.BindingFlags.SetProperty, null, this.signedData, new object[]
				{
					data
				});
				this.signedData.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(158088), System.Reflection.BindingFlags.InvokeMethod, null, this.signedData, new object[]
				{
					signature,
					false,
					1
				});
				return StringTable.StringTable.AxCC7KspBA(3930);
			}
			catch
			{
				return StringTable.StringTable.AxCC7KspBA(4034);
			}
		}

		/// <summary>
		/// Asks a web service to check a PKCS#7 string instead of checking it locally.
		/// </summary>
		public override string DataVerifyOnServer(string data, string arg2, string pkcs7)
		{
			if (this.signedData == null)
			{
				// Recreated here because CAClose may have set it to null.
				System.Type signedDataType = System.Type.GetTypeFromCLSID(new System.Guid(StringTable.StringTable.AxCC7KspBA(639604)));
				this.signedData = System.Activator.CreateInstance(signedDataType);
			}
			try
			{
				CertificateAuthorityServices certificateAuthorityServices = new CertificateAuthorityServices();
				string text = System.Configuration.ConfigurationManager.AppSettings[StringTable.StringTable.AxCC7KspBA(640482)];
				// An empty or absent setting keeps the service client's own default URL.
				if (!string.IsNullOrEmpty(text))
				{
					certificateAuthorityServices.Url = text;
				}
				// Only "" is rejected here; a null pkcs7 still goes to the service, and an
				// exception from it ends in the catch.
				if (pkcs7 != "")
				{
					bool flag = false;
					bool flag2 = false;
					// Only the first out flag is read: true yields the failure string 4034, false
					// the success string 3930.
					certificateAuthorityServices.checkSNCAPKCS7Certificate(pkcs7, out flag, out flag2);
					if (flag)
					{
						return StringTable.StringTable.AxCC7KspBA(4034);
					}
					return StringTable.StringTable.AxCC7KspBA(3930);
				}
				else
				{
					return StringTable.StringTable.AxCC7KspBA(4034);
				}
			}
			catch
			{
				return StringTable.StringTable.AxCC7KspBA(4034);
			}
		}

		/// <summary>
		/// Searches for the encryption certificate on every call and returns "" when the store
		/// cannot be opened.
		/// </summary>
		public override string GetCertEncrypt()
		{
			this.encryptionCertificate = this.CreateEncryptionObject();
			if (this.encryptionCertificate == null)
			{
				return "";
			}
			object obj = this.encryptionCertificate;
			object obj2 = obj.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(640390), System.Reflection.BindingFlags.InvokeMethod, null, obj, new object[]
			{
				0
			});
			return obj2.ToString();
		}

		/// <summary>
		/// With an existing file the certificate comes from that file; otherwise it is picked from
		/// the user's store through the typed CAPICOM path, not through CreateEncryptionObject.
		/// </summary>
		public override string GetEncryptSK(string data, string certificatePath)
		{
			if (System.IO.File.Exists(certificatePath))
			{
				this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(640512));
				// Removes four StringTable substrings from the file text before the rest is passed
				// to Import.
				string text = System.IO.File.ReadAllText(certificatePath).Replace(StringTable.StringTable.AxCC7KspBA(7252), "").Replace(StringTable.StringTable.AxCC7KspBA(7310), "");
				text = text.Replace(StringTable.StringTable.AxCC7KspBA(10274), "");
				text = text.Replace(StringTable.StringTable.AxCC7KspBA(10280), "");
				// Any exception thrown while importing or encrypting makes this branch return "".
				// This branch does not check whether data is empty.
				try
				{
					CAPICOM.ICertificate2 cert = null;
					cert = this.ImportCertificate(text);
					return this.EncryptWithCertificate(data, cert);
				}
				catch
				{
					return "";
				}
			}
			this.WriteWebLog(StringTable.StringTable.AxCC7KspBA(640540));
			// Empty data shows a message and returns "" before any store is opened.
			if (data != "")
			{
				CAPICOM.ICertificate2 encCert = null;
				encCert = this.FindCertificateByKeyUsage(CAPICOM.CAPICOM_KEY_USAGE.CAPICOM_DATA_ENCIPHERMENT_KEY_USAGE);
				if (encCert == null)
				{
					return "";
				}
				return this.EncryptWithCertificate(data, encCert);
			}
			System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(640568));
			return "";
		}

		/// <summary>
		/// Decrypts with the shared envelopedData object after adding the certificate found by
		/// CreateEncryptionObject as a recipient. Empty data shows a message and returns "".
		/// </summary>
		public override string GetDecryptSK(string data)
		{
			if (data != "")
			{
				this.encryptionCertificate = this.CreateEncryptionObject();
				if (this.encryptionCertificate == null)
				{
					return "";
				}
				object recipientCertificate = this.encryptionCertificate;
				// These calls run outside the try, so an exception here reaches the caller;
				// envelopedData is null if CAInit has not run.
				object recipients = this.envelopedData.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221954), System.Reflection.BindingFlags.GetProperty, null, this.envelopedData, new object[0]);
				recipients.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221978), System.Reflection.BindingFlags.InvokeMethod, null, recipients, new object[]
				{
					recipientCertificate
				});
				try
				{
					this.envelopedData.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(200796), System.Reflection.BindingFlags.InvokeMethod, null, this.envelopedData, new object[]
					{
						data
					});
					object content = this.envelopedData.GetType().InvokeMember(StringTable.StringTable.AxCC7KspBA(221988), System.Reflection.BindingFlags.GetProperty, null, this.envelopedData, null);
					return content.ToString();
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(640594));
					return "";
				}
			}
			System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(640654));
			return "";
		}

		/// <summary>
		/// Opens the current user's store read-only with a new store object and filters by the
		/// given key usage, by validity at the present moment and by issuer name. Any failure shows
		/// a message and returns null.
		/// </summary>
		private CAPICOM.ICertificate2 FindCertificateByKeyUsage(CAPICOM.CAPICOM_KEY_USAGE keyUsage)
		{
			CAPICOM.ICertificates2 iCertificates = null;
			CAPICOM.ICertificate2 result = null;
			try
			{
				CAPICOM.StoreClass storeClass = new CAPICOM.StoreClass();
				storeClass.Open(CAPICOM.CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, StringTable.StringTable.AxCC7KspBA(222272), CAPICOM.CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_ONLY);
				CAPICOM.ICertificates2 allCertificates = (CAPICOM.ICertificates2)storeClass.Certificates;
				CAPICOM.ICertificates2 byKeyUsage = (CAPICOM.ICertificates2)allCertificates.Find(CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_KEY_USAGE, keyUsage, true);
				CAPICOM.ICertificates2 timeValid = (CAPICOM.ICertificates2)byKeyUsage.Find(CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_TIME_VALID, System.DateTime.Now, true);
				// Select shows a certificate chooser; if the chooser's result holds no
				// certificate, the [1] index below throws and the catch returns null.
				iCertificates = ((CAPICOM.ICertificates2)timeValid.Find(CAPICOM.CAPICOM_CERTIFICATE_FIND_TYPE.CAPICOM_CERTIFICATE_FIND_ISSUER_NAME, StringTable.StringTable.AxCC7KspBA(640078), true)).Select(StringTable.StringTable.AxCC7KspBA(640676), StringTable.StringTable.AxCC7KspBA(640694), true);
				result = (CAPICOM.ICertificate2)iCertificates[1];
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(640716));
				return null;
			}
			return result;
		}

		/// <summary>
		/// Returns null both for "" and when Import throws. A null string passes the "" check and
		/// goes to Import.
		/// </summary>
		public CAPICOM.ICertificate2 ImportCertificate(string encodedCert)
		{
			CAPICOM.ICertificate2 result = null;
			result = new CAPICOM.CertificateClass();
			if (encodedCert == "")
			{
				return null;
			}
			try
			{
				result.Import(encodedCert);
			}
			catch
			{
				return null;
			}
			return result;
		}

		private string EncryptWithCertificate(string data, CAPICOM.ICertificate2 encCert)
		{
			// Builds a fresh object for each call, so no recipient carries over between calls. The
			// recipient Add runs before the try, so an exception from it goes to the caller; only
			// a failing Encrypt is handled here, returning "".
			CAPICOM.EnvelopedData envelopedData = new CAPICOM.EnvelopedDataClass();
			envelopedData.Content = data;
			((CAPICOM.IRecipients)envelopedData.Recipients).Add((CAPICOM.ICertificate)encCert);
			string result = "";
			try
			{
				result = envelopedData.Encrypt(CAPICOM.CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(StringTable.StringTable.AxCC7KspBA(640832));
				return "";
			}
			return result;
		}

		/// <summary>
		/// Always returns an empty builder.
		/// </summary>
		public override System.Text.StringBuilder EpClientJS4JS()
		{
			return new System.Text.StringBuilder
			{
				Length = 0
			};
		}

		public override System.Text.StringBuilder EpClientJS()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			if (this.UseCustomLayOut)
			{
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(640854));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(642296));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(643618));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(644646));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(646012));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(646572));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(646696));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(647038));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(647436));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(647796));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(239980));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(648120));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(649264));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(649590));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(650220));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(650564));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(651992));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(652628));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(652936));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(653324));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(654398));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(655428));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(655688));
			}
			else
			{
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(640854));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(642296));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(643618));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(644646));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(646012));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(646572));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(655930));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(656348));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(656824));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(657276));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(657694));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(658088));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(659312));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(659716));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(650220));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(660426));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(651992));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(652628));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(652936));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(653324));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(654398));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(655428));
				stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(655688));
			}
			return stringBuilder;
		}

		/// <summary>
		/// Appends two fixed StringTable lines.
		/// </summary>
		public override System.Text.StringBuilder EpClientObj()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(662004));
			stringBuilder.AppendLine(StringTable.StringTable.AxCC7KspBA(34218));
			return stringBuilder;
		}

		public override string EpClientAxdName()
		{
			return "";
		}

		/// <summary>
		/// Returns a fixed StringTable string.
		/// </summary>
		public override string ZhengShuType()
		{
			return StringTable.StringTable.AxCC7KspBA(20550);
		}

		/// <summary>
		/// This and the overrides below return "" for every input.
		/// </summary>
		public override string GetServerCer()
		{
			return "";
		}

		public override string DataVerifyOnServer2(string arg1, string arg2, string arg3)
		{
			return "";
		}

		public override string SignDataOnServer(string data, short option)
		{
			return "";
		}

		public override string GetRandomData(int length)
		{
			return "";
		}
		#endregion

		/// <summary>
		/// The two progIds entries are the only values set to something other than null here.
		/// </summary>
		public CertificateProvider3()
		{
			this.certificateThumbprint = null;
			this.signingCertificate = null;
			this.signedData = null;
			this.signer = null;
			this.signingTimeAttribute = null;
			this.encryptionCertificate = null;
			this.envelopedData = null;
			this.auxiliaryObject = null;
			this.progIds = new string[]
			{
				StringTable.StringTable.AxCC7KspBA(221668),
				StringTable.StringTable.AxCC7KspBA(662218)
			};
		}
	}
}
