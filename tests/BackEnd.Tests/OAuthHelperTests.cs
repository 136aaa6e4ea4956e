/*
 * Tests OAuthLib and OAuthUtils against the OAuth endpoints of the StandIn server: the settings a
 * sign-in stores, requests signed in a header and in the query string, clearing the settings, and
 * refusal of a wrong-length verifier or a short consumer answer. A test that clears the settings
 * calls StandIn.SignIn before it ends so later tests in the collection still hold tokens.
 * SerializeUtilTests covers the XML helper for transfer objects, including text that is not their
 * XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using DevDefined.OAuth.Consumer;
using DevDefined.OAuth.Framework;
using Intuit.Sb.Cdm;
using OAuthHelper;
using OAuthHelper.Properties;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("StandIn")]
    public class OAuthHelperTests
    {
        /// <summary>
        /// The response is disposed to release its connection; an error status comes out as a
        /// WebException from GetResponse, not as a returned code.
        /// </summary>
        private static HttpStatusCode Status(HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                return response.StatusCode;
            }
        }

        [Fact]
        public void AuthorizingStoresTheKeysAndTokensThatGetAccessTokenThenUses()
        {
            StandIn.SignIn();

            // After SignIn the settings hold a non-empty consumer secret, a seven-character
            // verifier, and the access token that getSimpleKeyStore hands out; GetAccessToken then
            // succeeds for the app token.
            Assert.NotEqual("", Settings.Default.CONSUMER_SECRET);
            Assert.Equal(7, Settings.Default.VERIFIER_CODE.Length);
            Assert.Equal(Settings.Default.ACCESS_TOKEN, new OAuthLib().getSimpleKeyStore().AccessToken);
            Assert.True(new OAuthLib().GetAccessToken("test-app"));
        }

        [Fact]
        public void ASignedHeaderAndASignedUriAreAccepted()
        {
            OAuthLib lib = new OAuthLib();
            string timeEntry = StandIn.Url + "s/bdb7tqx2a/TimeEntry";
            HttpWebRequest post = (HttpWebRequest)WebRequest.Create(timeEntry);
            post.Method = "POST";
            // The header is signed for this exact URL, so the request must go to that same string.
            post.Headers.Add("Authorization", lib.GetOAuthHeader(timeEntry));
            using (Stream body = post.GetRequestStream())
            {
                new XmlSerializer(typeof(TimeActivity)).Serialize(body, new TimeActivity { Hours = "1" });
            }

            Assert.Equal(HttpStatusCode.OK, Status(post));
            // Here the OAuth parameters travel in the query string of the returned URI; a plain
            // GET with no Authorization header must be accepted.
            Assert.Equal(HttpStatusCode.OK, Status((HttpWebRequest)WebRequest.Create(lib.GetOAuthUriWithQueryParams(StandIn.Url + "s/bdb7tqx2a/CompanyName"))));
        }

        [Fact]
        public void DisposingTheSettingsClearsWhatGetAccessTokenReliesOn()
        {
            OAuthLib lib = new OAuthLib();
            lib.SetVerifierCode("abcdefg");
            // Afterwards the access token, verifier and consumer key read as empty strings, not
            // null.
            lib.DisposeOAuthSettings();

            Assert.Equal("", lib.AuthData.AccessToken);
            Assert.Equal("", lib.AuthData.Verifier);
            Assert.Equal("", lib.getSimpleKeyStore().ConsumerKey);
            // Signs back in so the tests that follow in the collection find valid settings.
            StandIn.SignIn();
        }

        [Fact]
        public void AVerifierOfAnotherLengthIsRefused()
        {
            IToken requestToken;
            IOAuthSession session = OAuthUtils.GetRequestToken(out requestToken);

            // SignIn's verifiers have seven characters; a six-character one must raise exactly
            // Exception.
            Assert.Throws<Exception>(() => OAuthUtils.GetAccessToken(session, requestToken, "123456"));
        }

        [Fact]
        public void AConsumerAnswerWithFewerThanTwoPairsIsRefused()
        {
            string secret, key;

            // An answer with only one name=value pair must raise IndexOutOfRangeException rather
            // than leave key and secret empty.
            Assert.Throws<IndexOutOfRangeException>(() => OAuthUtils.GetConsumerKeyAndSecret("oauth_consumer_secret=s", out secret, out key));
        }
    }

    public class SerializeUtilTests
    {
        [Fact]
        public void DataTransferObjectsRoundTrip()
        {
            List<AppInstance_DTO> databases = new List<AppInstance_DTO> { new AppInstance_DTO("bdb1", "Demo Landscaping") };

            // ToXml and then FromXml with the same list type; the company name must survive the
            // trip.
            List<AppInstance_DTO> back = (List<AppInstance_DTO>)SerializeUtil.FromXml(SerializeUtil.ToXml(databases, typeof(List<AppInstance_DTO>)), typeof(List<AppInstance_DTO>));

            Assert.Equal("Demo Landscaping", back[0].CompanyName);
        }

        [Fact]
        public void TextThatIsNotTheTypesXmlGivesNull()
        {
            // An HTML error page is not CompanyFlatData_DTO XML, and FromXml gives null instead of
            // throwing.
            Assert.Null(SerializeUtil.FromXml("<html><body>Unauthorized</body></html>", typeof(CompanyFlatData_DTO)));
        }
    }
}
