// Functions that the library's pages call through IJSRuntime.

// Back to the page that led here.
window.backReferrer = function () {
    history.back();
};

// After a save: back to the page that led here, which then shows the saved state.
window.referrer = function () {
    history.back();
};
