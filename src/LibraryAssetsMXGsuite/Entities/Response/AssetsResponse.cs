/*
 * FindIdResponse holds four lists, IdCollection, ValueCollection of Asset, NotFoundCollection and
 * NotAvaliableCollection, each created empty in the constructor so callers can add straight away;
 * Asset carries nId, SerialNumber and Tag.
 */
using System.Collections.Generic;


namespace Entities.Response
{
    public class FindIdResponse
    {
        public FindIdResponse()
        {
            IdCollection = new List<dynamic>();
            ValueCollection = new List<Asset>();
            NotAvaliableCollection = new List<dynamic>();
            NotFoundCollection = new List<dynamic>();
        }

        public List<dynamic> IdCollection { get; set; }
        public List<Asset> ValueCollection { get; set; }

        public List<dynamic> NotFoundCollection { get; set; }

        public List<dynamic> NotAvaliableCollection { get; set; }
    }

    public class Asset
    {
        public int nId { get; set; }
        public string SerialNumber { get; set; }
        public string Tag { get; set; }
    }
}
