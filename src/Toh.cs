/*
 * Creates and reads HS256-signed JSON Web Tokens with the JWT library. Toh takes the key from
 * Zjg.A and forwards each call to Thr. GetToken serializes a model into a token, and GetModel
 * verifies the signature and expiry before deserializing the token into T.
 */
using RestSharp;
using DwrUtility;
using JWT;
using JWT.Algorithms;
using JWT.Serializers;
using Tool.Models;
using System;
namespace Tool.Common
{
    internal class Toh
    {
        private static string Key
        {
            get
            {
                return Zjg.A;
            }
        }

        internal static string GetToken(object model)
        {
            return Thr.GetToken(model, Key);
        }

        internal static T GetModel<T>(string token)
        {
            return Thr.GetModel<T>(token, Key);
        }

    }

    internal class Thr
    {
        internal static string GetToken(object model, string key)
        {
            // A null model or key gives null rather than a token, and so does any encoding
            // exception.
            if (model == null || key == null)
            {
                return null;
            }

            try
            {
                IJwtAlgorithm algorithm = new HMACSHA256Algorithm();
                IJsonSerializer serializer = new JsonNetSerializer();
                IBase64UrlEncoder encoder = new JwtBase64UrlEncoder();
                IJwtEncoder encoder1 = new JwtEncoder(algorithm, serializer, encoder);
                string token = encoder1.Encode(model, key);
                return token;
            }
            catch (Exception)
            {
                return null;
            }

        }

        internal static T GetModel<T>(string token, string key)
        {
            // A blank token or null key returns default(T), which is null for reference types and
            // zero-valued for structs.
            if (token.IsWhiteSpace() || key == null)
            {
                return default(T);
            }

            try
            {
                IJsonSerializer serializer = new JsonNetSerializer();
                IDateTimeProvider provider = new UtcDateTimeProvider();
                // With UtcDateTimeProvider, verification checks time claims such as exp against
                // the current UTC time.
                IJwtValidator validator = new JwtValidator(serializer, provider);
                IBase64UrlEncoder encoder = new JwtBase64UrlEncoder();
                IJwtDecoder decoder = new JwtDecoder(serializer, validator, encoder, new HMACSHA256Algorithm());
                var value = decoder.DecodeToObject<T>(token, key, verify: true);

                return value;
            }
            catch (JWT.Exceptions.TokenExpiredException)
            {
                return default(T);
            }
            catch (JWT.Exceptions.SignatureVerificationException)
            {
                return default(T);
            }
        }
    }
}
