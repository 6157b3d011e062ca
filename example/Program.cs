/*
 * Fills one URLDATA page and two DATAFIELD entries with sample values and prints them, then prints
 * the StringResource text for each command-line argument, using the argument as the resource name.
 */
using System;
using System.Text;
using WebHarvy;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            URLDATA page = new URLDATA();
            page.name = "Books";
            page.url = "https://example.com/books?page=1";
            page.headers = "Accept: text/html";
            page.postData = Encoding.UTF8.GetBytes("sort=title");

            DATAFIELD title = new DATAFIELD();
            title.type = DataType.Text;
            title.name = "Title";
            title.xpath = "//div[@class='book']/h2";

            DATAFIELD link = new DATAFIELD();
            link.type = DataType.Url;
            link.name = "Link";
            link.xpath = "//div[@class='book']/a";

            // Decodes postData with the same UTF-8 encoding it was built with, so this prints
            // sort=title.
            Console.WriteLine("Page {0}: {1} ({2}; post data {3})", page.name, page.url, page.headers, Encoding.UTF8.GetString(page.postData));
            foreach (DATAFIELD field in new DATAFIELD[] { title, link })
                Console.WriteLine("  {0} [{1}] {2}", field.name, field.type, field.xpath);

            // A name with no matching resource makes GetString return null, which prints as empty
            // text.
            foreach (string name in args)
                Console.WriteLine("{0}: {1}", name, StringResource.ResourceManager.GetString(name, StringResource.Culture));
        }
    }
}
