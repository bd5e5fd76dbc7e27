/*
 * Renders an HTML file to PDF through one shared headless Chromium driven by Playwright. The
 * browser is launched lazily on the first conversion under an async lock. Every later call reuses
 * it until DisposeInstanceAsync closes it under the same lock. Each conversion opens its own
 * browser context, loads the page, optionally waits for a readiness flag, switches to print media
 * and writes the PDF.
 */
using Microsoft.Playwright;
using Nito.AsyncEx;
using System;
using System.IO;
using System.Threading.Tasks;

namespace FennoNo.PlugIn.Convert2PDF.Converters;

public class HtmlConverter
{
    #region singleton instance
    private static readonly Lazy<HtmlConverter> _instance = new(() => new HtmlConverter());

    public static HtmlConverter Instance => _instance.Value;

    /// <summary>
    /// Does nothing if Instance was never read, so stopping the service does not start a browser
    /// just to close it.
    /// </summary>
    public static async Task DisposeInstanceAsync()
    {
        if (_instance.IsValueCreated)
            await _instance.Value.DisposeAsync();
    }
    #endregion singleton instance

    private IPlaywright _playwright;
    private IBrowser _browser;
    private bool _initialized;
    private AsyncLock _initLock;

    private HtmlConverter()
    {
        _initialized = false;
        _initLock = new();
    }

    private async Task EnsureInitializedAsync()
    {
        using (await _initLock.LockAsync())
        {
            // The flag is checked inside the lock, so two callers arriving before startup do not
            // both launch Chromium.
            if (_initialized) return;

            _playwright = await Playwright.CreateAsync();
            _browser = await _playwright.Chromium.LaunchAsync(new()
            {
                Headless = true,
                // setting fennono_chromium_path (environment) names another Chromium, e.g. Debian's /usr/bin/chromium
                ExecutablePath = Environment.GetEnvironmentVariable("fennono_chromium_path") ?? Path.Combine(
                    Path.GetDirectoryName(Environment.ProcessPath),
                    "chrome-headless-shell-win64",
                    "chrome-headless-shell.exe"
                    )
            });
            _initialized = true;
        }
    }

    public async Task ConvertHtmlToPdfAsync(ConvertHtmlToPdfParams _params)
    {
        await EnsureInitializedAsync();

        // A browserRes of zero or less leaves the viewport to Playwright's default. Otherwise the
        // width is browserRes with a fixed height of 1080, so 1920 gives 1920x1080.
        var context = await _browser.NewContextAsync(
            new BrowserNewContextOptions
            {
                ViewportSize = _params.browserRes <= 0 ? null :
                    new ViewportSize { Width = _params.browserRes, Height = 1080 }
            }
        );

        try
        {
            var page = await context.NewPageAsync();

            await page.GotoAsync(new Uri(_params.srcFullPath).AbsoluteUri, new PageGotoOptions { WaitUntil = WaitUntilState.DOMContentLoaded });

            // Any nonzero value blocks the conversion until the page sets window.isReportReady to
            // true, or until Playwright's wait times out.
            if (_params.waitJavaScriptExec != 0)
                await page.WaitForFunctionAsync("() => window.isReportReady === true");
            
            await page.EmulateMediaAsync(new() { Media = Media.Print });

            // Landscape applies only when orientation is exactly 1. The header and footer are
            // shown when at least one of them is non-empty.
            var options = new PagePdfOptions
            {
                Path = _params.dstFullPath,
                Format = GetPaperFormat(_params.paperSize),
                Landscape = _params.orientation == 1,
                PrintBackground = true,
                DisplayHeaderFooter = !string.IsNullOrEmpty(_params.header) || !string.IsNullOrEmpty(_params.footer),
                HeaderTemplate = _params.header,
                FooterTemplate = _params.footer,
                Margin = new Margin
                {
                    Top = "20.83px",
                    Bottom = "20.83px",
                    Left = "20.83px",
                    Right = "20.83px",
                }
            };

            Directory.CreateDirectory(Path.GetDirectoryName(_params.dstFullPath));
            await page.PdfAsync(options);
            await page.CloseAsync();
        }
        finally
        {
            // Disposing the context in finally also releases the page if navigation or printing
            // throws.
            await context.DisposeAsync();
        }
    }

    private async ValueTask DisposeAsync()
    {
        using (await _initLock.LockAsync())
        {
            if (_browser != null) await _browser.DisposeAsync();
            if (_playwright != null) _playwright.Dispose();
        }
    }

    private string GetPaperFormat(string paperSize)
    {
        // Any other value, including a name in different casing, falls back to A4.
        return paperSize switch
        {
            "A0" => "A0",
            "A1" => "A1",
            "A2" => "A2",
            "A3" => "A3",
            "A4" => "A4",
            "A5" => "A5",
            "A6" => "A6",
            "Legal" => "Legal",
            "Letter" => "Letter",
            _ => "A4"
        };
    }
}
