/*
 * Uploads an image file as multipart form data to the upscaling endpoint of the
 * ImageEnhanceServiceUrl setting (jobs polled at ImageEnhanceJobUrl), with a scale value chosen
 * from UpscaleFactor, and reads the JSON reply. On a success status it downloads the output URL to
 * enhancedImagePath. On a queued, processing or rate-limited status it polls the job by id until
 * the status changes, then downloads only if that status is success. m_retrievingJob and
 * m_savingImage track the move from waiting on the job to saving the file, so the rest of the
 * Interface class can follow progress.
 */
using System;
using System.Net;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using System.Net.Http;
using System.Web.Services;
using Newtonsoft.Json;


namespace SOLLAVO
{
    using System;

    public partial class Interface : IManagedInterface
    {
        private async Task DoTaskAsync(string apiKey, string imagePath, UpscaleFactor upFactor, string enhancedImagePath)
        {
            #region Login

            var _apiKey = apiKey;

            #endregion
            #region PictureEnhance

            var httpClient = new HttpClient();
            var multipartFormDataContent = new MultipartFormDataContent();
            multipartFormDataContent.Add(new ByteArrayContent(File.ReadAllBytes(imagePath)), "image", "image");

            // If upFactor is none of x2, x3 or x4, no scale value from it is added, but the fixed
            // fields below are still sent.
            if (upFactor == UpscaleFactor.x2)
                multipartFormDataContent.Add(new StringContent("2"), "scale");
            else if (upFactor == UpscaleFactor.x3)
                multipartFormDataContent.Add(new StringContent("3"), "scale");
            else if (upFactor == UpscaleFactor.x4)
                multipartFormDataContent.Add(new StringContent("4"), "scale");

            multipartFormDataContent.Add(new StringContent("yes"), "enhance");
            multipartFormDataContent.Add(new StringContent("jpeg"), "format");
            multipartFormDataContent.Add(new StringContent("v3"), "model");
            multipartFormDataContent.Add(new StringContent("v3"), "version");

            var httpRequestMessage = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(Properties.Settings.Default.ImageEnhanceServiceUrl),
                Headers =
                {
                    { "api-key", _apiKey },
                    { "Cookie", "_ga=GA1.2.1247258467.1580448090; _gid=GA1.2.1944208255.1580448090" },
                },
                Content = multipartFormDataContent
            };
            // Set before sending so the flag covers the upload and any later polling, and it is
            // cleared only when a success status arrives.
            m_retrievingJob = true;
            var response = await httpClient.SendAsync(httpRequestMessage);
            var responseString = await response.Content.ReadAsStringAsync();
            // Parsed as dynamic so status, err, id and output_url are read by name at run time.
            dynamic responseJson = JsonConvert.DeserializeObject<dynamic>(responseString);
            // The status code is checked after parsing so the reply's err field can go into the
            // exception text.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception(response.StatusCode.ToString() + " : " + responseJson.err);
            // Any first status other than success or the three waiting ones ends the method with
            // no download and no exception.
            if (responseJson.status == "success")
            {
                m_retrievingJob = false;
                string responseUrl = responseJson.output_url;
                using (WebClient webClient = new WebClient())
                {
                    // Raised just before the download starts.
                    m_savingImage = true;
                    await webClient.DownloadFileTaskAsync(new Uri(responseUrl), enhancedImagePath);
                }
            }
            else if (responseJson.status == "Job is in queue" || responseJson.status == "processing" || responseJson.status == "Rate limit reached.")
            {
                // The id from the first reply names the job for every poll.
                var jobId = responseJson.id;
                // Each pass re-checks the freshly parsed status, so the loop ends on any status
                // outside the three waiting ones, such as success or an error.
                while (responseJson.status == "Job is in queue" || responseJson.status == "processing" || responseJson.status == "Rate limit reached.")
                {
                    // Each poll is a blocking request that carries the same api-key header as the
                    // upload.
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.ImageEnhanceJobUrl + jobId);

                    req.Headers.Add("api-key", _apiKey);
                    using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    using (var responseStream = resp.GetResponseStream())
                    using (var streamReader = new StreamReader(responseStream))
                    {
                        responseString = streamReader.ReadToEnd();
                    }
                    responseJson = JsonConvert.DeserializeObject<dynamic>(responseString);
                    // Waits one second between polls, so a job that stays queued for about five
                    // seconds costs about five requests.
                    System.Threading.Thread.Sleep(1000);
                }

                // A final status other than success returns silently without saving anything.
                if (responseJson.status == "success")
                {
                    m_retrievingJob = false;
                    string responseUrl = responseJson.output_url;
                    using (WebClient webClient = new WebClient())
                    {
                        m_savingImage = true;
                        await webClient.DownloadFileTaskAsync(new Uri(responseUrl), enhancedImagePath);
                    }
                }
            }
            #endregion PictureEnhance
        }
    }
}
