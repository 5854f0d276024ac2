// Namespaces that files of this library use without importing them.
global using BlazorComponent;
global using Flurl.Http;
global using Masa.Blazor;
global using Microsoft.AspNetCore.Components;
global using TortaBex.Application.Dto;
global using TortaBex.Application.Dto.Devices.Response;
global using TortaBex.Application.Dto.Lease.Request;
global using TortaBex.Application.Dto.Lease.Response;
global using Web.Rcl.Base;
global using Web.Rcl.Components.ColorChip;
global using Web.Rcl.Extension;
